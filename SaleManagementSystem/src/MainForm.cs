/*
 * Hosts the purchases panel under a menu. The sales menu opens the sale order form, either for a
 * new order or for an order chosen from a list rebuilt from the stored orders. The purchases menu
 * prints the panel or exports it to an Excel file.
 */
namespace SaleManagementSystem
{
    using System.Windows.Forms;
    using Data_Repository;
    using Data_Repository.DataCollection;
    using SaleManagementSystem.Forms.Orders;
    using SaleManagementSystem.UserControls;

    /// <summary>
    /// The main window: the purchases panel, with a menu that opens the sale order form and
    /// prints or exports the purchases.
    /// </summary>
    public class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem salesMenu;
        private ToolStripMenuItem newOrderItem;
        private ToolStripMenuItem editOrderItem;
        private ToolStripMenuItem purchasesMenu;
        private ToolStripMenuItem printItem;
        private ToolStripMenuItem exportItem;
        private M2UserControl purchasesPanel;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>Lists the stored sale orders each time the menu opens, so a new order is there.</summary>
        private void editOrderItem_DropDownOpening(object sender, System.EventArgs e)
        {
            // Clears the items from the last opening, including the placeholder added in
            // InitializeComponent.
            editOrderItem.DropDownItems.Clear();
            foreach (Orders order in AppDataSource.GetOrdersList())
            {
                // Each item captures its own Guid string, which OrderForm is given so it loads
                // that order.
                string id = order.ID.ToString();
                editOrderItem.DropDownItems.Add(order.OrderId, null, (s, args) => new OrderForm(id).ShowDialog());
            }
        }

        private void exportItem_Click(object sender, System.EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", DefaultExt = "xls" })
            {
                // Cancelling the dialog exports nothing.
                if (dialog.ShowDialog() == DialogResult.OK) purchasesPanel.ExportToExcel(dialog.FileName);
            }
        }

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.salesMenu = new ToolStripMenuItem();
            this.newOrderItem = new ToolStripMenuItem();
            this.editOrderItem = new ToolStripMenuItem();
            this.purchasesMenu = new ToolStripMenuItem();
            this.printItem = new ToolStripMenuItem();
            this.exportItem = new ToolStripMenuItem();
            this.purchasesPanel = new M2UserControl();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.salesMenu, this.purchasesMenu });
            this.menuStrip.Name = "menuStrip";
            // 
            // salesMenu
            // 
            this.salesMenu.DropDownItems.AddRange(new ToolStripItem[] { this.newOrderItem, this.editOrderItem });
            this.salesMenu.Name = "salesMenu";
            this.salesMenu.Text = "المبيعات";
            // 
            // newOrderItem
            // 
            this.newOrderItem.Name = "newOrderItem";
            this.newOrderItem.Text = "قائمة بيع جديدة";
            this.newOrderItem.Click += (s, e) => new OrderForm().ShowDialog();
            // 
            // editOrderItem
            // 
            this.editOrderItem.DropDownItems.Add(new ToolStripMenuItem());
            this.editOrderItem.Name = "editOrderItem";
            this.editOrderItem.Text = "تعديل قائمة بيع";
            this.editOrderItem.DropDownOpening += new System.EventHandler(this.editOrderItem_DropDownOpening);
            // 
            // purchasesMenu
            // 
            this.purchasesMenu.DropDownItems.AddRange(new ToolStripItem[] { this.printItem, this.exportItem });
            this.purchasesMenu.Name = "purchasesMenu";
            this.purchasesMenu.Text = "المشتريات";
            // 
            // printItem
            // 
            this.printItem.Name = "printItem";
            this.printItem.Text = "طباعة";
            this.printItem.Click += (s, e) => this.purchasesPanel.Print();
            // 
            // exportItem
            // 
            this.exportItem.Name = "exportItem";
            this.exportItem.Text = "تصدير الى اكسل";
            this.exportItem.Click += new System.EventHandler(this.exportItem_Click);
            // 
            // purchasesPanel
            // 
            this.purchasesPanel.Dock = DockStyle.Fill;
            this.purchasesPanel.Name = "purchasesPanel";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.purchasesPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نظام ادارة المبيعات";
            this.menuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
