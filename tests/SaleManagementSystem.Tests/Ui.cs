using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data_Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SaleManagementSystem.Tests
{
    /// <summary>
    /// Drives the forms as a user does: fields by their designer names, grid cells through the
    /// grid's table, and every dialog a step opens answered from a timer.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", Hidden);

        static Ui()
        {
            AppDataSource.PrepOrderData();
        }

        /// <summary>Loads the sample data, once for the whole test run, as Program.Main does.</summary>
        public static void SampleData()
        {
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Hidden).Invoke(owner, args);
        }

        /// <summary>
        /// Runs a step; each window it opens goes to handle (or is closed), and each message box is
        /// recorded and answered. Returns the messages in the order they came. A failure inside
        /// handle closes its window and is thrown once the step is over.
        /// </summary>
        public static List<string> Run(Action step, Action<Form> handle = null, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            Exception failure = null;
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && known.Add(f));
                    if (form == null) return;
                    if (MessageText.DeclaringType.IsInstanceOfType(form))
                    {
                        messages.Add((string)MessageText.GetValue(form));
                        form.DialogResult = answer;
                    }
                    else
                    {
                        try
                        {
                            handle?.Invoke(form);
                        }
                        catch (Exception e2)
                        {
                            failure = failure ?? e2;
                        }
                        form.Close();
                    }
                };
                timer.Start();
                step();
            }
            if (failure != null) throw new Exception("in a dialog: " + failure.Message, failure);
            return messages;
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static DataGridView Table(GridControl grid)
        {
            return grid.Controls.OfType<DataGridView>().First();
        }

        /// <summary>Types text into a cell of the grid and leaves the cell, as a user does.</summary>
        public static void Type(GridControl grid, int row, string field, string text)
        {
            var table = Table(grid);
            table.Focus();
            table.CurrentCell = table.Rows[row].Cells.Cast<DataGridViewCell>().First(cell => cell.OwningColumn.DataPropertyName == field);
            table.BeginEdit(true);
            table.EditingControl.Text = text;
            table.EndEdit();
            Application.DoEvents();
        }

        public static void Press(GridControl grid, NavigatorButtonType type)
        {
            grid.EmbeddedNavigator.Controls.OfType<Button>().First(button => ((NavigatorButton)button.Tag).ButtonType == type).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Moves the focus to the control, so that the grid it leaves posts its row.</summary>
        public static void FocusOn(Control control)
        {
            control.Focus();
            Application.DoEvents();
        }

        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }
    }
}
