/*
 * A purchases panel that shows all purchase orders in a read-only grid beside a right-to-left nav
 * bar. LoadData binds the grid to AppDataSource.GetPurchasesList and sets its columns, and every
 * action that can change data calls it again afterwards. Add, edit and double-click open
 * PurchasesForm modally, while delete confirms and then calls AppDataSource.DeletePurchase. Edit
 * and Delete act on the focused row and pass on its hidden ID column as a string. A double-click
 * acts on the row under the pointer instead. The nav-bar handlers only forward to the public
 * methods, so other callers run the same code.
 */
namespace SaleManagementSystem.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPrintingLinks;

    using Data_Repository;
    using SaleManagementSystem.Forms;
    using SaleManagementSystem.Forms.Purchases;

    /// <summary>
    /// Purchases panel with a grid of orders on the left and a right-to-left nav bar on the right
    /// whose links call AddNew, Edit, Delete and Search.
    /// </summary>
    public class M2UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer fields

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup PurchasesManagmentGroup;
        private DevExpress.XtraNavBar.NavBarItem Add_OrderItem;
        private DevExpress.XtraNavBar.NavBarItem Delete_OrderItem;
        private DevExpress.XtraNavBar.NavBarItem Edit_OrderItem;
        private DevExpress.XtraNavBar.NavBarItem TodayPurchasesItem;
        private DevExpress.XtraNavBar.NavBarItem MonthPurchasesItem;
        private DevExpress.XtraNavBar.NavBarGroup SearchGroup;
        private DevExpress.XtraNavBar.NavBarItem GeneralSearchItem;
        private DevExpress.XtraNavBar.NavBarItem SearchByDateItem;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraNavBar.NavBarItem PurchasesItemShow;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructor

        public M2UserControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because LoadData uses the grid view it creates.
            this.LoadData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs on construction and after every dialog or delete. Each call rebinds the grid to a
        /// fresh list rather than updating rows in place.
        /// </summary>
        public void LoadData()
        {
            //ClearGridFilter
            this.gridView1.ActiveFilter.Clear();
            //DataBinding
            this.gridControl1.DataSource = AppDataSource.GetPurchasesList();
            //Options;
            this.gridView1.OptionsBehavior.Editable = false;
            // With cell focus drawn off and row focus on, the whole focused row is highlighted,
            // which is the row Edit and Delete act on.
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            #region ColumnName_CaptionText_AlignText
            // Column names must match fields of the list from GetPurchasesList. Columns are built
            // from the bound list, so they are looked up only after binding.
            this.gridView1.Columns["ID"].Visible = false;
            this.gridView1.Columns["Note"].Visible = false;
            this.gridView1.Columns["DollerMarketValue"].Visible = false;
            // Resource captions read through Resources with Culture unset, so ResourceManager uses
            // the current UI culture. The literal captions beside them do not change with culture.
            this.gridView1.Columns["OrderId"].Caption = SaleManagementSystem.Properties.Resources.Ar_OrderNumber;
            this.gridView1.Columns["OrderDate"].Caption = SaleManagementSystem.Properties.Resources.Ar_OrderDate;
            this.gridView1.Columns["SupplierName"].Caption = "جهة التوريد";
            this.gridView1.Columns["PayType"].Caption = SaleManagementSystem.Properties.Resources.Ar_PayType;
            this.gridView1.Columns["ReciptID"].Caption = "سند الصرف";
            this.gridView1.Columns["OrderTotalInDinar"].Caption = SaleManagementSystem.Properties.Resources.AR_TotalInDenar;
            this.gridView1.Columns["OrderTotalInDoallr"].Caption = SaleManagementSystem.Properties.Resources.AR_TotalInDollar;
            #endregion
        }

        #region NavBar
        #region PurchasesManagment
        /// <summary>
        /// Nav-bar handlers are wired to LinkClicked in InitializeComponent.
        /// </summary>
        private void Add_OrderItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.AddNew();
        }

        private void Delete_OrderItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Delete();
        }

        private void Edit_OrderItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Edit();
        }

        private void TodayPurchasesItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Nav links without a feature yet show this dialog.
            UnderConstruction cons = new UnderConstruction();
            cons.ShowDialog();
        }
        #endregion
        #region Search
        private void SearchByDateItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UnderConstruction cons = new UnderConstruction();
            cons.ShowDialog();
        }
#endregion
        #endregion
        #region GridView

        #region Main menu
        public void AddNew()
        {
            // Built without an ID, unlike the Edit and double-click paths, which pass the row's
            // ID.
            PurchasesForm frm = new PurchasesForm();
            frm.ShowDialog();
            // Reloads whatever the dialog result was, so saved changes appear in the grid.
            this.LoadData();
        }

        public void Edit()
        {
            // With no rows, Edit returns without a message, unlike Delete.
            if (this.gridView1.RowCount == 0) return;
            // FocusedRowHandle is the row the user last selected, not necessarily a row under the
            // pointer.
            int selectedRowIndex = this.gridView1.FocusedRowHandle;
            object Id = this.gridView1.GetRowCellValue(selectedRowIndex, "ID");
            // The ID is passed as its string form, the same form Delete gives to DeletePurchase.
            PurchasesForm frm = new PurchasesForm(Id.ToString());
            frm.ShowDialog();
            this.LoadData();

        }

        public void Delete()
        {
            // RowCount counts the rows the view currently shows.
            if (this.gridView1.RowCount == 0)
            {
                MessageBox.Show(Properties.Resources.AR_Message_NoRecoredForDelete);
            }
            else
            {
                int selectedRowIndex = this.gridView1.FocusedRowHandle;
                object Id = this.gridView1.GetRowCellValue(selectedRowIndex, "ID");
                // Read from the same focused row as the ID, so the number in the prompt belongs to
                // the record that gets deleted.
                object title = this.gridView1.GetRowCellValue(selectedRowIndex, "OrderId");

                // The user confirms using the visible order number, while the hidden ID is the key
                // that gets deleted.
                DialogResult dialog = MessageBox.Show(String.Format("{0}\n {1}", "هل ترغب فعلا بحذف", title), "تاكيد الحذف", MessageBoxButtons.YesNo);

                // Any answer other than Yes leaves both the data and the grid unchanged.
                if (dialog == DialogResult.Yes)
                {
                    AppDataSource.DeletePurchase(Id.ToString());
                    this.LoadData();
                }
            }

        }

        public void Search()
        {
            // Opens the grid's own find panel, so searching filters the bound list in the view
            // without a new query.
            this.gridView1.ShowFindPanel();
        }

        /// <summary>
        /// fileName is written by the grid's XLS export. A relative name is resolved against the
        /// current working directory both when writing and when opening.
        /// </summary>
        public void ExportToExcel(string fileName)
        {
            // The file is written before Excel is started. If Excel cannot start or open it, the
            // error is swallowed and the exported file stays on disk.
            this.gridControl1.ExportToXls(fileName);

            try
            {
                // Creating the Excel application goes through COM and needs Excel installed. If it
                // fails, the exception ends in the empty catch below.
                var excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = true;
                // Excel runs as a separate process, so it gets an absolute path rather than one
                // relative to this program's working directory. Type.Missing fills every optional
                // argument of Open.
                excelApp.Workbooks.Open(
                    System.IO.Path.GetFullPath(fileName),
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing);
            }
            catch
            {
            }
        }

        public void Print()
        {
            // Both objects are created before the try so the finally block can always dispose
            // them.
            DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink();

            try
            {
                // Set before CreateDocument so the pages are laid out in landscape.
                ps.PageSettings.Landscape = true;

                // Set inside the try so the finally block resets it even when building the
                // document throws.
                this.Cursor = Cursors.WaitCursor;

                link.Component = this.gridControl1;
                // Builds pages from the grid's current view, so filtering and sorting on screen
                // carry into the printout.
                link.CreateDocument(ps);
                ps.PreviewFormEx.ShowDialog();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;

                // ShowDialog blocks until the preview closes, so disposing here comes after the
                // user is done with it.
                ps.Dispose();
                link.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Wired only to gridView1 in InitializeComponent, so the sender cast below is always that
        /// view.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Returning here still runs the finally block, so the cursor is reset.
                if (gridView1.RowCount == 0) return;

                //Find row
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // MousePosition is in screen coordinates and CalcHitInfo needs grid client
                // coordinates.
                Point ptPopup = view.GridControl.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ptPopup);

                // Only a double-click on a row or cell opens the editor. Headers and empty space
                // are ignored.
                if (info.InRow || info.InRowCell)
                {
                    // Uses the hit row's handle, so the row opened is the one under the pointer
                    // even if another row had focus.
                    object Id = this.gridView1.GetRowCellValue(info.RowHandle, "ID");
                    PurchasesForm frm = new PurchasesForm(Id.ToString());
                    frm.ShowDialog();
                    this.LoadData();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The detail view is fetched for the row just expanded, so its captions are set on each
        /// expansion. The names must match fields of that row's item detail list.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // GetDetailView gives the child view created for this expansion, whose columns come
            // from the detail list bound to that row.
            DevExpress.XtraGrid.Views.Grid.GridView detailView = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;

            detailView.Columns["ItemName"].Caption = "اسم المادة";
            detailView.Columns["Amount"].Caption = "عدد المفرد";
            detailView.Columns["ItemPriceInDoaller"].Caption = "سعر المفرد بالدولار ";
            detailView.Columns["ItemTotalInDoaller"].Caption = "السعر الكلي بالدولار ";
            detailView.Columns["ItemPriceInDenar"].Caption = "سعر المفرد بالدينار ";
            detailView.Columns["ItemTotalInDenar"].Caption = "السعر الكلي بالدينار ";
        }
        private void GeneralSearchItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Search();
        }

        private void MonthPurchasesItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            UnderConstruction cons = new UnderConstruction();
            cons.ShowDialog();
        }

        #region Designer

        /// <summary>
        /// Child controls are disposed by base.Dispose through the Controls collection, so only
        /// components needs handling here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added grid, splitter, nav bar, and WinForms docks them in reverse order of
        /// addition. The nav bar therefore takes the right edge first, the splitter sits to its
        /// left, and the grid fills the rest. This gives the x positions 499, 494 and 0. The
        /// BeginInit and EndInit pairs batch the setup of the grid, view and nav bar. The
        /// MasterRowExpanded, DoubleClick and every LinkClicked handler are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.PurchasesManagmentGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.Add_OrderItem = new DevExpress.XtraNavBar.NavBarItem();
            this.Delete_OrderItem = new DevExpress.XtraNavBar.NavBarItem();
            this.Edit_OrderItem = new DevExpress.XtraNavBar.NavBarItem();
            this.TodayPurchasesItem = new DevExpress.XtraNavBar.NavBarItem();
            this.MonthPurchasesItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SearchGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.GeneralSearchItem = new DevExpress.XtraNavBar.NavBarItem();
            this.SearchByDateItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PurchasesItemShow = new DevExpress.XtraNavBar.NavBarItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(494, 491);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.ViewCaption = "قوائم المشتريات";
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.PurchasesManagmentGroup;
            this.navBarControl.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.PurchasesManagmentGroup,
            this.SearchGroup});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.Add_OrderItem,
            this.Delete_OrderItem,
            this.Edit_OrderItem,
            this.TodayPurchasesItem,
            this.GeneralSearchItem,
            this.SearchByDateItem,
            this.MonthPurchasesItem,
            this.PurchasesItemShow});
            this.navBarControl.Location = new System.Drawing.Point(499, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 200;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.navBarControl.Size = new System.Drawing.Size(200, 491);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 5;
            this.navBarControl.Text = "navBarControl1";
            // 
            // PurchasesManagmentGroup
            // 
            this.PurchasesManagmentGroup.Appearance.Options.UseTextOptions = true;
            this.PurchasesManagmentGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PurchasesManagmentGroup.Caption = "ادارة المشتريات";
            this.PurchasesManagmentGroup.Expanded = true;
            this.PurchasesManagmentGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Add_OrderItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Delete_OrderItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Edit_OrderItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.TodayPurchasesItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MonthPurchasesItem)});
            this.PurchasesManagmentGroup.LargeImageIndex = 0;
            this.PurchasesManagmentGroup.Name = "PurchasesManagmentGroup";
            // 
            // Add_OrderItem
            // 
            this.Add_OrderItem.Appearance.Options.UseTextOptions = true;
            this.Add_OrderItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Add_OrderItem.Caption = "اضف قائمة";
            this.Add_OrderItem.Name = "Add_OrderItem";
            this.Add_OrderItem.SmallImageIndex = 0;
            this.Add_OrderItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Add_OrderItem_LinkClicked);
            // 
            // Delete_OrderItem
            // 
            this.Delete_OrderItem.Caption = "حذف قائمة";
            this.Delete_OrderItem.Name = "Delete_OrderItem";
            this.Delete_OrderItem.SmallImageIndex = 1;
            this.Delete_OrderItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Delete_OrderItem_LinkClicked);
            // 
            // Edit_OrderItem
            // 
            this.Edit_OrderItem.Caption = "تعديل";
            this.Edit_OrderItem.Name = "Edit_OrderItem";
            this.Edit_OrderItem.SmallImageIndex = 2;
            this.Edit_OrderItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Edit_OrderItem_LinkClicked);
            // 
            // TodayPurchasesItem
            // 
            this.TodayPurchasesItem.Caption = "مشتريات اليوم";
            this.TodayPurchasesItem.Name = "TodayPurchasesItem";
            this.TodayPurchasesItem.SmallImageIndex = 3;
            this.TodayPurchasesItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.TodayPurchasesItem_LinkClicked);
            // 
            // MonthPurchasesItem
            // 
            this.MonthPurchasesItem.Caption = "مشتريات هذا الشهر";
            this.MonthPurchasesItem.Name = "MonthPurchasesItem";
            this.MonthPurchasesItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.MonthPurchasesItem_LinkClicked);
            // 
            // SearchGroup
            // 
            this.SearchGroup.Appearance.Options.UseTextOptions = true;
            this.SearchGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SearchGroup.Caption = "بحث";
            this.SearchGroup.Expanded = true;
            this.SearchGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.GeneralSearchItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SearchByDateItem)});
            this.SearchGroup.LargeImageIndex = 1;
            this.SearchGroup.Name = "SearchGroup";
            // 
            // GeneralSearchItem
            // 
            this.GeneralSearchItem.Caption = "بحث عام";
            this.GeneralSearchItem.Name = "GeneralSearchItem";
            this.GeneralSearchItem.SmallImageIndex = 4;
            this.GeneralSearchItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GeneralSearchItem_LinkClicked);
            // 
            // SearchByDateItem
            // 
            this.SearchByDateItem.Caption = "بحث حسب تاريخ";
            this.SearchByDateItem.Name = "SearchByDateItem";
            this.SearchByDateItem.SmallImageIndex = 5;
            this.SearchByDateItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.SearchByDateItem_LinkClicked);
            // 
            // PurchasesItemShow
            // 
            this.PurchasesItemShow.Caption = "navBarItem2";
            this.PurchasesItemShow.Name = "PurchasesItemShow";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(494, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 491);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            // 
            // M2UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.navBarControl);
            this.Name = "M2UserControl";
            this.Size = new System.Drawing.Size(699, 491);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
