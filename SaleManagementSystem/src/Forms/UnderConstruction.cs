/*
 * Shows a fixed message in a small centred window; its only button returns DialogResult.OK and, as
 * the AcceptButton, also answers Enter.
 */
namespace SaleManagementSystem.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by the links of the purchases panel that have no feature yet.
    /// </summary>
    public class UnderConstruction : DevExpress.XtraEditors.XtraForm
    {
        private Label labelMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;

        public UnderConstruction()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(296, 50);
            this.labelMessage.Text = "هذا الجزء من البرنامج قيد الانشاء";
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = DialogResult.OK;
            this.simpleButtonClose.Location = new Point(110, 70);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new Size(100, 24);
            this.simpleButtonClose.Text = "اغلاق";
            // 
            // UnderConstruction
            // 
            this.AcceptButton = this.simpleButtonClose;
            this.ClientSize = new Size(320, 106);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.simpleButtonClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "UnderConstruction";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "قيد الانشاء";
            this.ResumeLayout(false);
        }
    }
}
