// Stand-in for DevExpress XtraLayout, written for this program: its controls keep the places the
// designer gives them, and each item's caption is shown beside its control. No registry here serves
// DevExpress.
namespace DevExpress.XtraLayout
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>Adds a caption label beside the control of every item whose text is visible.</summary>
        void ISupportInitialize.EndInit()
        {
            if (Root == null) return;
            // Only direct items of Root get a caption here, so items inside nested groups show no
            // label in this stub, whereas DevExpress LayoutControl draws the captions of items at
            // any depth.
            foreach (var item in Root.Items.OfType<LayoutControlItem>())
            {
                Control control = item.Control;
                if (control == null || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                var label = new Label { Text = item.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
                label.Size = new Size(item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width, control.Height);
                int gap = item.TextToControlDistance;
                if (item.TextLocation == Locations.Right) label.Location = new Point(control.Right + gap, control.Top);
                else if (item.TextLocation == Locations.Top) label.Location = new Point(control.Left, control.Top - label.Height);
                else label.Location = new Point(control.Left - gap - label.Width, control.Top);
                Controls.Add(label);
            }
        }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool TextVisible { get; set; } = true;

        public Locations TextLocation { get; set; }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get; set; } = true;
    }
}
