namespace SaleManagementSystem
{
    using System;
    using System.Windows.Forms;
    using Data_Repository;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The store starts empty; this loads the sample data once.
            AppDataSource.PrepOrderData();
            Application.Run(new MainForm());
        }
    }
}
