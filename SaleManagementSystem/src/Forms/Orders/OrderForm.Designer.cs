namespace SaleManagementSystem.Forms.Orders
{
    partial class OrderForm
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
            this.textEditOrderTotalInDollarBeforeDiscount = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrderTotalInDinarBeforeDiscount = new DevExpress.XtraEditors.TextEdit();
            this.groupControlNote = new DevExpress.XtraEditors.GroupControl();
            this.textEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.textEditOrderTotalInDollar = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraUserControl1 = new DevExpress.XtraEditors.XtraUserControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlOrderDetails = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditOrderTotalInDinar = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscontAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditDollarMarketValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditReciptID = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrderID = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditDiscountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditCustomerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAgent = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDollarBeforeDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDinarBeforeDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNote)).BeginInit();
            this.groupControlNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDollar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDinar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscontAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDollarMarketValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReciptID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditOrderTotalInDollarBeforeDiscount);
            this.layoutControl1.Controls.Add(this.textEditOrderTotalInDinarBeforeDiscount);
            this.layoutControl1.Controls.Add(this.groupControlNote);
            this.layoutControl1.Controls.Add(this.textEditOrderTotalInDollar);
            this.layoutControl1.Controls.Add(this.simpleButtonSave);
            this.layoutControl1.Controls.Add(this.xtraUserControl1);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.textEditOrderTotalInDinar);
            this.layoutControl1.Controls.Add(this.textEditDiscontAmount);
            this.layoutControl1.Controls.Add(this.textEditDollarMarketValue);
            this.layoutControl1.Controls.Add(this.textEditReciptID);
            this.layoutControl1.Controls.Add(this.textEditOrderID);
            this.layoutControl1.Controls.Add(this.textEditOrderDate);
            this.layoutControl1.Controls.Add(this.textEditPayType);
            this.layoutControl1.Controls.Add(this.textEditDiscountType);
            this.layoutControl1.Controls.Add(this.textEditCustomerName);
            this.layoutControl1.Controls.Add(this.textEditAgent);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(589, 275, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(752, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditOrderTotalInDollarBeforeDiscount
            // 
            this.textEditOrderTotalInDollarBeforeDiscount.Location = new System.Drawing.Point(12, 320);
            this.textEditOrderTotalInDollarBeforeDiscount.Name = "textEditOrderTotalInDollarBeforeDiscount";
            this.textEditOrderTotalInDollarBeforeDiscount.Properties.Mask.EditMask = "c0";
            this.textEditOrderTotalInDollarBeforeDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOrderTotalInDollarBeforeDiscount.Properties.ReadOnly = true;
            this.textEditOrderTotalInDollarBeforeDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderTotalInDollarBeforeDiscount.Size = new System.Drawing.Size(348, 20);
            this.textEditOrderTotalInDollarBeforeDiscount.StyleController = this.layoutControl1;
            this.textEditOrderTotalInDollarBeforeDiscount.TabIndex = 21;
            // 
            // textEditOrderTotalInDinarBeforeDiscount
            // 
            this.textEditOrderTotalInDinarBeforeDiscount.Location = new System.Drawing.Point(12, 344);
            this.textEditOrderTotalInDinarBeforeDiscount.Name = "textEditOrderTotalInDinarBeforeDiscount";
            this.textEditOrderTotalInDinarBeforeDiscount.Properties.Mask.EditMask = "n0";
            this.textEditOrderTotalInDinarBeforeDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOrderTotalInDinarBeforeDiscount.Properties.ReadOnly = true;
            this.textEditOrderTotalInDinarBeforeDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderTotalInDinarBeforeDiscount.Size = new System.Drawing.Size(348, 20);
            this.textEditOrderTotalInDinarBeforeDiscount.StyleController = this.layoutControl1;
            this.textEditOrderTotalInDinarBeforeDiscount.TabIndex = 20;
            // 
            // groupControlNote
            // 
            this.groupControlNote.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControlNote.Controls.Add(this.textEditNote);
            this.groupControlNote.Location = new System.Drawing.Point(496, 320);
            this.groupControlNote.Name = "groupControlNote";
            this.groupControlNote.Size = new System.Drawing.Size(244, 92);
            this.groupControlNote.TabIndex = 19;
            this.groupControlNote.Text = "ملاحظات";
            // 
            // textEditNote
            // 
            this.textEditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNote.Location = new System.Drawing.Point(2, 2);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditNote.Size = new System.Drawing.Size(221, 88);
            this.textEditNote.TabIndex = 0;
            // 
            // textEditOrderTotalInDollar
            // 
            this.textEditOrderTotalInDollar.Location = new System.Drawing.Point(12, 368);
            this.textEditOrderTotalInDollar.Name = "textEditOrderTotalInDollar";
            this.textEditOrderTotalInDollar.Properties.Mask.EditMask = "c0";
            this.textEditOrderTotalInDollar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOrderTotalInDollar.Properties.ReadOnly = true;
            this.textEditOrderTotalInDollar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderTotalInDollar.Size = new System.Drawing.Size(348, 20);
            this.textEditOrderTotalInDollar.StyleController = this.layoutControl1;
            this.textEditOrderTotalInDollar.TabIndex = 17;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Location = new System.Drawing.Point(12, 416);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(263, 22);
            this.simpleButtonSave.StyleController = this.layoutControl1;
            this.simpleButtonSave.TabIndex = 16;
            this.simpleButtonSave.Text = "حفظ";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // xtraUserControl1
            // 
            this.xtraUserControl1.Location = new System.Drawing.Point(279, 416);
            this.xtraUserControl1.Name = "xtraUserControl1";
            this.xtraUserControl1.Size = new System.Drawing.Size(461, 22);
            this.xtraUserControl1.TabIndex = 15;
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl2.Controls.Add(this.gridControlOrderDetails);
            this.groupControl2.Location = new System.Drawing.Point(12, 108);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(728, 208);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "الـــتفــــاصـــيل";
            // 
            // gridControlOrderDetails
            // 
            this.gridControlOrderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrderDetails.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlOrderDetails_EmbeddedNavigator_ButtonClick);
            this.gridControlOrderDetails.Location = new System.Drawing.Point(2, 2);
            this.gridControlOrderDetails.MainView = this.gridView1;
            this.gridControlOrderDetails.Name = "gridControlOrderDetails";
            this.gridControlOrderDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlOrderDetails.Size = new System.Drawing.Size(705, 204);
            this.gridControlOrderDetails.TabIndex = 0;
            this.gridControlOrderDetails.UseEmbeddedNavigator = true;
            this.gridControlOrderDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlOrderDetails;
            this.gridView1.Name = "gridView1";
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // textEditOrderTotalInDinar
            // 
            this.textEditOrderTotalInDinar.Location = new System.Drawing.Point(12, 392);
            this.textEditOrderTotalInDinar.Name = "textEditOrderTotalInDinar";
            this.textEditOrderTotalInDinar.Properties.Mask.EditMask = "n0";
            this.textEditOrderTotalInDinar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOrderTotalInDinar.Properties.ReadOnly = true;
            this.textEditOrderTotalInDinar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderTotalInDinar.Size = new System.Drawing.Size(348, 20);
            this.textEditOrderTotalInDinar.StyleController = this.layoutControl1;
            this.textEditOrderTotalInDinar.TabIndex = 13;
            // 
            // textEditDiscontAmount
            // 
            this.textEditDiscontAmount.Location = new System.Drawing.Point(12, 84);
            this.textEditDiscontAmount.Name = "textEditDiscontAmount";
            this.textEditDiscontAmount.Properties.Mask.EditMask = "n0";
            this.textEditDiscontAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDiscontAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditDiscontAmount.Size = new System.Drawing.Size(118, 20);
            this.textEditDiscontAmount.StyleController = this.layoutControl1;
            this.textEditDiscontAmount.TabIndex = 12;
            this.textEditDiscontAmount.EditValueChanged += new System.EventHandler(this.textEditDiscontAmount_EditValueChanged);
            // 
            // textEditDollarMarketValue
            // 
            this.textEditDollarMarketValue.EditValue = "1250";
            this.textEditDollarMarketValue.Location = new System.Drawing.Point(531, 84);
            this.textEditDollarMarketValue.Name = "textEditDollarMarketValue";
            this.textEditDollarMarketValue.Properties.Mask.EditMask = "n0";
            this.textEditDollarMarketValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDollarMarketValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditDollarMarketValue.Size = new System.Drawing.Size(77, 20);
            this.textEditDollarMarketValue.StyleController = this.layoutControl1;
            this.textEditDollarMarketValue.TabIndex = 10;
            this.textEditDollarMarketValue.EditValueChanged += new System.EventHandler(this.textEditDollarMarketValue_EditValueChanged);
            // 
            // textEditReciptID
            // 
            this.textEditReciptID.Location = new System.Drawing.Point(12, 60);
            this.textEditReciptID.Name = "textEditReciptID";
            this.textEditReciptID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditReciptID.Size = new System.Drawing.Size(295, 20);
            this.textEditReciptID.StyleController = this.layoutControl1;
            this.textEditReciptID.TabIndex = 6;
            // 
            // textEditOrderID
            // 
            this.textEditOrderID.Location = new System.Drawing.Point(443, 12);
            this.textEditOrderID.Name = "textEditOrderID";
            this.textEditOrderID.Properties.ReadOnly = true;
            this.textEditOrderID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderID.Size = new System.Drawing.Size(165, 20);
            this.textEditOrderID.StyleController = this.layoutControl1;
            this.textEditOrderID.TabIndex = 4;
            // 
            // textEditOrderDate
            // 
            this.textEditOrderDate.EditValue = null;
            this.textEditOrderDate.Location = new System.Drawing.Point(12, 12);
            this.textEditOrderDate.Name = "textEditOrderDate";
            this.textEditOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditOrderDate.Properties.Mask.EditMask = "";
            this.textEditOrderDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEditOrderDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditOrderDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditOrderDate.Size = new System.Drawing.Size(295, 20);
            this.textEditOrderDate.StyleController = this.layoutControl1;
            this.textEditOrderDate.TabIndex = 5;
            // 
            // textEditPayType
            // 
            this.textEditPayType.Location = new System.Drawing.Point(443, 60);
            this.textEditPayType.Name = "textEditPayType";
            this.textEditPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEditPayType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEditPayType.Size = new System.Drawing.Size(165, 20);
            this.textEditPayType.StyleController = this.layoutControl1;
            this.textEditPayType.TabIndex = 9;
            // 
            // textEditDiscountType
            // 
            this.textEditDiscountType.EditValue = "لا يوجد خصم";
            this.textEditDiscountType.Location = new System.Drawing.Point(266, 84);
            this.textEditDiscountType.Name = "textEditDiscountType";
            this.textEditDiscountType.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDiscountType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditDiscountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEditDiscountType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditDiscountType.Size = new System.Drawing.Size(129, 20);
            this.textEditDiscountType.StyleController = this.layoutControl1;
            this.textEditDiscountType.TabIndex = 11;
            this.textEditDiscountType.SelectedIndexChanged += new System.EventHandler(this.textEditDiscountType_SelectedIndexChanged);
            // 
            // textEditCustomerName
            // 
            this.textEditCustomerName.EditValue = "";
            this.textEditCustomerName.Location = new System.Drawing.Point(443, 36);
            this.textEditCustomerName.Name = "textEditCustomerName";
            this.textEditCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditCustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditCustomerName.Size = new System.Drawing.Size(165, 20);
            this.textEditCustomerName.StyleController = this.layoutControl1;
            this.textEditCustomerName.TabIndex = 7;
            // 
            // textEditAgent
            // 
            this.textEditAgent.Location = new System.Drawing.Point(12, 36);
            this.textEditAgent.Name = "textEditAgent";
            this.textEditAgent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditAgent.Size = new System.Drawing.Size(295, 20);
            this.textEditAgent.StyleController = this.layoutControl1;
            this.textEditAgent.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem10,
            this.layoutControlItem,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(752, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditOrderID;
            this.layoutControlItem1.CustomizationFormText = "رقم القائمة";
            this.layoutControlItem1.Location = new System.Drawing.Point(431, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem1.Text = "رقم القائمة";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditCustomerName;
            this.layoutControlItem4.CustomizationFormText = "اسم الزبون";
            this.layoutControlItem4.Location = new System.Drawing.Point(431, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem4.Text = "اسم الزبون";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditReciptID;
            this.layoutControlItem3.CustomizationFormText = "سند القبض";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem3.Text = "سند القبض";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditOrderDate;
            this.layoutControlItem2.CustomizationFormText = "التاريخ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem2.Text = "التاريخ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditPayType;
            this.layoutControlItem6.CustomizationFormText = "نوع الدفع";
            this.layoutControlItem6.Location = new System.Drawing.Point(431, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem6.Text = "نوع الدفع";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditDollarMarketValue;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(519, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem7.Text = "سعر صرف الدولار ";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.groupControl2;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(732, 212);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.xtraUserControl1;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(267, 404);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(465, 26);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.simpleButtonSave;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(267, 26);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditAgent;
            this.layoutControlItem5.CustomizationFormText = "اسم المندوب";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem5.Text = "اسم المندوب";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.groupControlNote;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(484, 308);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(248, 96);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEditOrderTotalInDinar;
            this.layoutControlItem10.CustomizationFormText = "المجموع";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem10.Text = "المجموع بالدينار[بعد الخصم]";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem
            // 
            this.layoutControlItem.Control = this.textEditOrderTotalInDollar;
            this.layoutControlItem.CustomizationFormText = "المجموع بالدولار[بعد الخصم]";
            this.layoutControlItem.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem.Name = "layoutControlItem";
            this.layoutControlItem.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem.Text = "المجموع بالدولار[بعد الخصم]";
            this.layoutControlItem.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditOrderTotalInDinarBeforeDiscount;
            this.layoutControlItem15.CustomizationFormText = "المجموع بالدينار";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem15.Text = "المجموع بالدينار";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEditOrderTotalInDollarBeforeDiscount;
            this.layoutControlItem16.CustomizationFormText = "المجموع بالدولار";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem16.Text = "المجموع بالدولار";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditDiscountType;
            this.layoutControlItem8.CustomizationFormText = "نوع الخصم";
            this.layoutControlItem8.Location = new System.Drawing.Point(254, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem8.Text = "نوع الخصم";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditDiscontAmount;
            this.layoutControlItem9.CustomizationFormText = "قيمة الخصم";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem9.Text = "قيمة الخصم";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 13);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // OrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 450);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ادارة القائمة";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDollarBeforeDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDinarBeforeDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNote)).EndInit();
            this.groupControlNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDollar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderTotalInDinar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscontAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDollarMarketValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReciptID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditOrderID;
        private DevExpress.XtraEditors.DateEdit textEditOrderDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditReciptID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit textEditPayType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlOrderDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit textEditOrderTotalInDinar;
        private DevExpress.XtraEditors.TextEdit textEditDiscontAmount;
        private DevExpress.XtraEditors.TextEdit textEditDollarMarketValue;
        private DevExpress.XtraEditors.ComboBoxEdit textEditDiscountType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.XtraUserControl xtraUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit textEditCustomerName;
        private DevExpress.XtraEditors.TextEdit textEditOrderTotalInDollar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit textEditOrderTotalInDollarBeforeDiscount;
        private DevExpress.XtraEditors.TextEdit textEditOrderTotalInDinarBeforeDiscount;
        private DevExpress.XtraEditors.GroupControl groupControlNote;
        private DevExpress.XtraEditors.MemoEdit textEditNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEditAgent;
    }
}
