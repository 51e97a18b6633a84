// Stand-in for DevExpress XtraEditors, written for this program from the calls that its forms make,
// on top of System.Windows.Forms. No registry here serves DevExpress.
namespace DevExpress.XtraEditors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Calendar;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>A panel with a border and a caption bar on the side that CaptionLocation names.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionSize = 20;
        private Locations captionLocation;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CaptionLocation = Locations.Top;
        }

        public Locations CaptionLocation
        {
            get { return captionLocation; }
            set
            {
                captionLocation = value;
                Padding = new Padding(value == Locations.Left ? CaptionSize : 2, value == Locations.Top || value == Locations.Default ? CaptionSize : 2,
                    value == Locations.Right ? CaptionSize : 2, value == Locations.Bottom ? CaptionSize : 2);
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle all = new Rectangle(0, 0, Width - 1, Height - 1);
            Rectangle bar = new Rectangle(all.Left, all.Top, all.Width, CaptionSize);
            if (captionLocation == Locations.Right) bar = new Rectangle(all.Right - CaptionSize, all.Top, CaptionSize, all.Height);
            else if (captionLocation == Locations.Left) bar = new Rectangle(all.Left, all.Top, CaptionSize, all.Height);
            else if (captionLocation == Locations.Bottom) bar = new Rectangle(all.Left, all.Bottom - CaptionSize, all.Width, CaptionSize);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, bar);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, all);
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            if (bar.Height > bar.Width)
            {
                // A side caption reads from top to bottom.
                e.Graphics.TranslateTransform(bar.Right, bar.Top);
                e.Graphics.RotateTransform(90);
                bar = new Rectangle(0, 0, bar.Height, bar.Width);
            }
            e.Graphics.DrawString(Text, Font, SystemBrushes.ControlLightLight, bar, format);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A one-line text editor. Its Properties decide whether it is read-only and, with a numeric
    /// mask, refuse every key that would leave text that is not a number.
    /// </summary>
    public class TextEdit : XtraUserControl
    {
        protected readonly Control Editor;
        private readonly RepositoryItemTextEdit properties;

        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(Control editor, RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.Changed += ApplyProperties;
            Editor = editor;
            Editor.Dock = DockStyle.Fill;
            Editor.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                EditValueChanged?.Invoke(this, e);
            };
            Editor.KeyPress += (s, e) => e.Handled = !AcceptKey(e.KeyChar);
            Controls.Add(Editor);
            Size = new Size(100, 20);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public object StyleController { get; set; }

        public override string Text
        {
            get { return Editor.Text; }
            set { Editor.Text = value; }
        }

        /// <summary>
        /// EditValue here is always the text string, so a number or date set into it comes back as
        /// a string. In DevExpress, EditValue keeps the value's own type; for example, a DateEdit
        /// gives a DateTime.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        protected virtual bool AcceptKey(char key)
        {
            var box = Editor as TextBoxBase;
            if (properties.ReadOnly) return false;
            // Only a Numeric mask has any effect in this stub, and EditMask is ignored. DateTime,
            // RegEx and Simple masks do not restrict input here, unlike DevExpress, which enforces
            // them.
            if (box == null || char.IsControl(key) || properties.Mask.MaskType != MaskType.Numeric) return true;
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, key.ToString());
            decimal number;
            return decimal.TryParse(text, out number);
        }

        private void ApplyProperties()
        {
            var box = Editor as TextBoxBase;
            if (box != null) box.ReadOnly = properties.ReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, new RepositoryItemTextEdit())
        {
        }
    }

    /// <summary>
    /// A text field with a drop-down list of Properties.Items. Text and EditValue take any string;
    /// with TextEditStyles.DisableTextEditor the user can only pick from the list.
    /// </summary>
    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown }, new RepositoryItemComboBox())
        {
            var combo = (ComboBox)Editor;
            Properties.Items.Changed += () =>
            {
                combo.Items.Clear();
                foreach (object item in Properties.Items) combo.Items.Add(item);
            };
            combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override bool AcceptKey(char key)
        {
            return Properties.TextEditStyle != TextEditStyles.DisableTextEditor && base.AcceptKey(key);
        }
    }

    /// <summary>A text field with a button that drops down a calendar; the date picked is written as a short date.</summary>
    public class DateEdit : TextEdit
    {
        public DateEdit() : base(new TextBox(), new RepositoryItemDateEdit())
        {
            var button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, TabStop = false };
            button.Click += (s, e) => DateEditCalendar.DropDown(this, Editor);
            Controls.Add(button);
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }
    }

    public enum NavigatorButtonType { Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButton
    {
        internal readonly Button Control;
        private bool visible = true;

        internal NavigatorButton(NavigatorButtonType type, string caption)
        {
            ButtonType = type;
            Control = new Button { Text = caption, AutoSize = true, Tag = this };
        }

        public NavigatorButtonType ButtonType { get; }

        public bool Visible
        {
            get { return visible; }
            set { Control.Visible = visible = value; }
        }
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append, "اضافة");

        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove, "حذف");

        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit, "تعديل");

        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit, "تثبيت");

        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit, "تراجع");

        internal IEnumerable<NavigatorButton> All
        {
            get { return new[] { Append, Remove, Edit, EndEdit, CancelEdit }; }
        }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; }

        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>
    /// A bar of buttons under a grid. ButtonClick is raised first; the action runs unless a
    /// handler sets Handled.
    /// </summary>
    public class ControlNavigator : FlowLayoutPanel
    {
        internal Action<NavigatorButtonType> Execute;

        public ControlNavigator()
        {
            Dock = DockStyle.Bottom;
            AutoSize = true;
            foreach (NavigatorButton button in Buttons.All)
            {
                Controls.Add(button.Control);
                button.Control.Click += (s, e) =>
                {
                    var args = new NavigatorButtonClickEventArgs((NavigatorButton)((Control)s).Tag);
                    ButtonClick?.Invoke(this, args);
                    if (!args.Handled) Execute?.Invoke(args.Button.ButtonType);
                };
            }
        }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using System.Collections.Generic;

    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;

        internal event Action Changed;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                Changed?.Invoke();
            }
        }

        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event Action Changed;

        public void AddRange(ICollection items)
        {
            foreach (object item in items) Items.Add(item);
            Changed?.Invoke();
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public RepositoryItem this[string name]
        {
            get { return this.FirstOrDefault(item => item.Name == name); }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>Shows an error icon beside a control, with the message as its tool tip.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly List<Control> controls = new List<Control>();

        public DXErrorProvider(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public void SetError(Control control, string errorText)
        {
            provider.SetError(control, errorText);
            controls.Add(control);
        }

        public void ClearErrors()
        {
            controls.ForEach(control => provider.SetError(control, string.Empty));
            controls.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The drop-down calendar of a DateEdit: a month of day buttons; the day picked is written into
    /// the editor as a short date.
    /// </summary>
    public class DateEditCalendar : Form
    {
        private const int Cell = 30;
        private readonly Control editor;
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Panel days = new Panel { Dock = DockStyle.Fill };
        private DateTime month;

        private DateEditCalendar(Control editor)
        {
            this.editor = editor;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(7 * Cell, 24 + 7 * 24);
            var previous = new Button { Text = "<", Dock = DockStyle.Left, Width = Cell };
            var next = new Button { Text = ">", Dock = DockStyle.Right, Width = Cell };
            previous.Click += (s, e) => ShowMonth(month.AddMonths(-1));
            next.Click += (s, e) => ShowMonth(month.AddMonths(1));
            title.Controls.AddRange(new Control[] { previous, next });
            Controls.Add(days);
            Controls.Add(title);
            DateTime date;
            ShowMonth(DateTime.TryParse(editor.Text, out date) ? date : DateTime.Today);
            Location = editor.PointToScreen(new Point(0, editor.Height));
            Deactivate += (s, e) => Close();
        }

        internal static void DropDown(Control owner, Control editor)
        {
            new DateEditCalendar(editor).Show(owner.FindForm());
        }

        private void ShowMonth(DateTime date)
        {
            month = new DateTime(date.Year, date.Month, 1);
            title.Text = month.ToString("MMMM yyyy");
            days.Controls.Clear();
            string[] names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int i = 0; i < 7; i++) days.Controls.Add(new Label { Text = names[i], Bounds = new Rectangle(i * Cell, 0, Cell, 24), TextAlign = ContentAlignment.MiddleCenter });
            int first = (int)month.DayOfWeek;
            for (int d = 0; d < DateTime.DaysInMonth(month.Year, month.Month); d++)
            {
                DateTime day = month.AddDays(d);
                var button = new Button { Text = day.Day.ToString(), Bounds = new Rectangle((first + d) % 7 * Cell, 24 * (1 + (first + d) / 7), Cell, 24), FlatStyle = FlatStyle.Flat };
                button.Click += (s, e) =>
                {
                    // The picked date is stored only as text in the current culture's short date
                    // format. There is no DateTime value here as a DevExpress DateEdit would hold.
                    editor.Text = day.ToShortDateString();
                    Close();
                };
                days.Controls.Add(button);
            }
        }
    }
}
