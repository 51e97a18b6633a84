// Stand-in for DevExpress XtraPrinting, written for this program. Printing is a device and a
// service that are not here: this lays the linked grid out on pages and shows them in a preview
// window; nothing is sent to a printer. No registry here serves DevExpress.
namespace DevExpress.XtraPrinting
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraPrintingLinks;

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
    }

    public class PrintingSystem : Component
    {
        private PreviewFormEx preview;

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        public PreviewFormEx PreviewFormEx
        {
            get { return preview ?? (preview = new PreviewFormEx(Pages)); }
        }

        internal List<TablePage> Pages { get; set; } = new List<TablePage>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && preview != null) preview.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PrintableComponentLink : Component
    {
        public IComponent Component { get; set; }

        public void CreateDocument(PrintingSystem ps)
        {
            ps.Pages = TablePage.Layout(((GridControl)Component).VisibleValues(), ps.PageSettings.Landscape);
        }
    }

    /// <summary>A window that shows the document's pages one under the other.</summary>
    public class PreviewFormEx : XtraForm
    {
        private const float Zoom = 0.6f;

        internal PreviewFormEx(List<TablePage> pages)
        {
            Text = "معاينة الطباعة";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 600);
            var sheet = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            foreach (TablePage page in pages)
            {
                var view = new Panel { Size = new Size((int)(page.Size.Width * Zoom), (int)(page.Size.Height * Zoom)), BackColor = Color.White, Margin = new Padding(12), Text = page.ToString() };
                view.Paint += (s, e) =>
                {
                    e.Graphics.ScaleTransform(Zoom, Zoom);
                    page.Draw(e.Graphics, Font);
                };
                sheet.Controls.Add(view);
            }
            Controls.Add(sheet);
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    /// <summary>One printed page of a table: its header row and the rows that fit under it.</summary>
    public class TablePage
    {
        private const int Margin = 40;
        private const int RowHeight = 24;
        private readonly string[] header;
        private readonly List<string[]> rows;

        private TablePage(Size size, string[] header, List<string[]> rows)
        {
            Size = size;
            this.header = header;
            this.rows = rows;
        }

        /// <summary>The page size in hundredths of an inch: A4, turned when landscape.</summary>
        public Size Size { get; }

        /// <summary>Cuts the table (captions first) into pages of as many rows as fit on one.</summary>
        public static List<TablePage> Layout(List<object[]> table, bool landscape)
        {
            var size = landscape ? new Size(1169, 827) : new Size(827, 1169);
            var text = table.Select(row => row.Select(value => Convert.ToString(value)).ToArray()).ToList();
            int perPage = (size.Height - 2 * Margin) / RowHeight - 1;
            var pages = new List<TablePage>();
            for (int first = 1; first < text.Count || pages.Count == 0; first += perPage)
                pages.Add(new TablePage(size, text[0], text.Skip(first).Take(perPage).ToList()));
            return pages;
        }

        public void Draw(Graphics graphics, Font font)
        {
            int width = (Size.Width - 2 * Margin) / Math.Max(1, header.Length);
            var format = new StringFormat(StringFormatFlags.DirectionRightToLeft) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            var bold = new Font(font, FontStyle.Bold);
            var lines = new[] { header }.Concat(rows).ToList();
            for (int r = 0; r < lines.Count; r++)
            {
                for (int c = 0; c < lines[r].Length; c++)
                {
                    var cell = new Rectangle(Size.Width - Margin - (c + 1) * width, Margin + r * RowHeight, width, RowHeight);
                    graphics.DrawRectangle(Pens.Gray, cell);
                    graphics.DrawString(lines[r][c], r == 0 ? bold : font, Brushes.Black, cell, format);
                }
            }
        }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, new[] { header }.Concat(rows).Select(line => string.Join("\t", line)));
        }
    }
}
