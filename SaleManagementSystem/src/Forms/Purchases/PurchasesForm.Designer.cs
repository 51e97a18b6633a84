namespace SaleManagementSystem.Forms.Purchases
{
    partial class PurchasesForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditOrderID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSupplierName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDollarMarketValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReciptID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTotalInDollar = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTotalInDinar = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlLines = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlNote = new DevExpress.XtraEditors.GroupControl();
            this.textEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditOrderID);
            this.layoutControl1.Controls.Add(this.textEditOrderDate);
            this.layoutControl1.Controls.Add(this.textEditSupplierName);
            this.layoutControl1.Controls.Add(this.textEditPayType);
            this.layoutControl1.Controls.Add(this.textEditDollarMarketValue);
            this.layoutControl1.Controls.Add(this.textEditReciptID);
            this.layoutControl1.Controls.Add(this.textEditTotalInDollar);
            this.layoutControl1.Controls.Add(this.textEditTotalInDinar);
            this.layoutControl1.Controls.Add(this.groupControlLines);
            this.layoutControl1.Controls.Add(this.groupControlNote);
            this.layoutControl1.Controls.Add(this.simpleButtonSave);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // textEditOrderID
            // 
            this.textEditOrderID.Location = new System.Drawing.Point(443, 12);
            this.textEditOrderID.Name = "textEditOrderID";
            this.textEditOrderID.Properties.ReadOnly = true;
            this.textEditOrderID.Size = new System.Drawing.Size(165, 20);
            this.textEditOrderID.StyleController = this.layoutControl1;
            this.textEditOrderID.TabIndex = 1;
            // 
            // textEditOrderDate
            // 
            this.textEditOrderDate.Location = new System.Drawing.Point(12, 12);
            this.textEditOrderDate.Name = "textEditOrderDate";
            this.textEditOrderDate.Size = new System.Drawing.Size(295, 20);
            this.textEditOrderDate.StyleController = this.layoutControl1;
            this.textEditOrderDate.TabIndex = 2;
            // 
            // textEditSupplierName
            // 
            this.textEditSupplierName.Location = new System.Drawing.Point(443, 36);
            this.textEditSupplierName.Name = "textEditSupplierName";
            this.textEditSupplierName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditSupplierName.Size = new System.Drawing.Size(165, 20);
            this.textEditSupplierName.StyleController = this.layoutControl1;
            this.textEditSupplierName.TabIndex = 3;
            // 
            // textEditPayType
            // 
            this.textEditPayType.Location = new System.Drawing.Point(12, 36);
            this.textEditPayType.Name = "textEditPayType";
            this.textEditPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEditPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditPayType.Size = new System.Drawing.Size(295, 20);
            this.textEditPayType.StyleController = this.layoutControl1;
            this.textEditPayType.TabIndex = 4;
            // 
            // textEditDollarMarketValue
            // 
            this.textEditDollarMarketValue.EditValue = "1250";
            this.textEditDollarMarketValue.Location = new System.Drawing.Point(443, 60);
            this.textEditDollarMarketValue.Name = "textEditDollarMarketValue";
            this.textEditDollarMarketValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDollarMarketValue.Size = new System.Drawing.Size(165, 20);
            this.textEditDollarMarketValue.StyleController = this.layoutControl1;
            this.textEditDollarMarketValue.TabIndex = 5;
            // 
            // textEditReciptID
            // 
            this.textEditReciptID.Location = new System.Drawing.Point(12, 60);
            this.textEditReciptID.Name = "textEditReciptID";
            this.textEditReciptID.Size = new System.Drawing.Size(295, 20);
            this.textEditReciptID.StyleController = this.layoutControl1;
            this.textEditReciptID.TabIndex = 6;
            // 
            // textEditTotalInDollar
            // 
            this.textEditTotalInDollar.Location = new System.Drawing.Point(12, 320);
            this.textEditTotalInDollar.Name = "textEditTotalInDollar";
            this.textEditTotalInDollar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotalInDollar.Properties.ReadOnly = true;
            this.textEditTotalInDollar.Size = new System.Drawing.Size(348, 20);
            this.textEditTotalInDollar.StyleController = this.layoutControl1;
            this.textEditTotalInDollar.TabIndex = 7;
            // 
            // textEditTotalInDinar
            // 
            this.textEditTotalInDinar.Location = new System.Drawing.Point(12, 344);
            this.textEditTotalInDinar.Name = "textEditTotalInDinar";
            this.textEditTotalInDinar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotalInDinar.Properties.ReadOnly = true;
            this.textEditTotalInDinar.Size = new System.Drawing.Size(348, 20);
            this.textEditTotalInDinar.StyleController = this.layoutControl1;
            this.textEditTotalInDinar.TabIndex = 8;
            // 
            // groupControlLines
            // 
            this.groupControlLines.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControlLines.Controls.Add(this.gridControlLines);
            this.groupControlLines.Location = new System.Drawing.Point(12, 88);
            this.groupControlLines.Name = "groupControlLines";
            this.groupControlLines.Size = new System.Drawing.Size(728, 224);
            this.groupControlLines.TabIndex = 9;
            this.groupControlLines.Text = "الـــتفــــاصـــيل";
            // 
            // gridControlLines
            // 
            this.gridControlLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLines.MainView = this.gridViewLines;
            this.gridControlLines.Name = "gridControlLines";
            this.gridControlLines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlLines.UseEmbeddedNavigator = true;
            this.gridControlLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLines});
            // 
            // gridViewLines
            // 
            this.gridViewLines.GridControl = this.gridControlLines;
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewLines_CellValueChanged);
            this.gridViewLines.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewLines_InvalidRowException);
            this.gridViewLines.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewLines_ValidateRow);
            this.gridViewLines.RowCountChanged += new System.EventHandler(this.gridViewLines_RowCountChanged);
            // 
            // groupControlNote
            // 
            this.groupControlNote.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControlNote.Controls.Add(this.textEditNote);
            this.groupControlNote.Location = new System.Drawing.Point(496, 320);
            this.groupControlNote.Name = "groupControlNote";
            this.groupControlNote.Size = new System.Drawing.Size(244, 68);
            this.groupControlNote.TabIndex = 12;
            this.groupControlNote.Text = "ملاحظات";
            // 
            // textEditNote
            // 
            this.textEditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.TabIndex = 0;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Location = new System.Drawing.Point(12, 396);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(263, 22);
            this.simpleButtonSave.StyleController = this.layoutControl1;
            this.simpleButtonSave.TabIndex = 13;
            this.simpleButtonSave.Text = "حفظ";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditOrderID;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "رقم القائمة";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditOrderDate;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "التاريخ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditSupplierName;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "جهة التوريد";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditPayType;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "نوع الدفع";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditDollarMarketValue;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "سعر صرف الدولار";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditReciptID;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "سند الصرف";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditTotalInDollar;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "المجموع بالدولار";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditTotalInDinar;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "المجموع بالدينار";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 13);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PurchasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 430);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PurchasesForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قائمة مشتريات";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditOrderID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit textEditOrderDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit textEditSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit textEditPayType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit textEditDollarMarketValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit textEditReciptID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit textEditTotalInDollar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit textEditTotalInDinar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GroupControl groupControlLines;
        private DevExpress.XtraGrid.GridControl gridControlLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraEditors.GroupControl groupControlNote;
        private DevExpress.XtraEditors.MemoEdit textEditNote;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
