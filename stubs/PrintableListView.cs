// Stand-in for an outside printable ListView control that no package registry serves: a ListView
// that prints its title, column headers and rows as a grid, over as many pages as the rows need.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintableListView
{
    public class PrintableListView : ListView
    {
        private int nextRow;

        public string Title { get; set; }
        /// <summary>Scales the columns to the width of the page.</summary>
        public bool FitToPage { get; set; }
        public string strCount { get; set; }

        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = Title;
                document.BeginPrint += delegate { nextRow = 0; };
                document.PrintPage += PrintPage;
                dialog.Document = document;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Under mono, printed text comes out 1.39 times too large in the page's own unit:
            // points scaled by 0.72 are the hundredths of an inch that the margins are given in.
            // mono hands every page the same Graphics, so the last page's transform goes first.
            g.ResetTransform();
            g.PageUnit = GraphicsUnit.Point;
            g.ScaleTransform(0.72f, 0.72f);
            Rectangle bounds = e.MarginBounds;

            float total = 0;
            foreach (ColumnHeader column in Columns)
                total += column.Width;
            // FitToPage scales the table to the page's width; a wider table is shrunk to it anyway.
            float scale = FitToPage || total > bounds.Width ? bounds.Width / total : 1;
            g.TranslateTransform(bounds.Left, bounds.Top);
            g.ScaleTransform(scale, scale);
            float rowHeight = Font.GetHeight(100) + 6;

            float y = 0;
            using (Font titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
            {
                g.DrawString(Title, titleFont, Brushes.Black, 0, y);
                y += titleFont.GetHeight(100) + 10;
            }
            using (Font headerFont = new Font(Font, FontStyle.Bold))
                DrawRow(g, headerFont, y, rowHeight, i => Columns[i].Text);
            y += rowHeight;

            while (nextRow < Items.Count && y + rowHeight <= bounds.Height / scale)
            {
                ListViewItem item = Items[nextRow++];
                DrawRow(g, Font, y, rowHeight, i => i < item.SubItems.Count ? item.SubItems[i].Text : "");
                y += rowHeight;
            }
            e.HasMorePages = nextRow < Items.Count;
        }

        private void DrawRow(Graphics g, Font font, float y, float height, Func<int, string> cell)
        {
            float x = 0;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                for (int i = 0; i < Columns.Count; i++)
                {
                    float width = Columns[i].Width;
                    if (width <= 0)
                        continue;
                    g.DrawRectangle(Pens.Black, x, y, width, height);
                    g.DrawString(cell(i), font, Brushes.Black, new RectangleF(x + 2, y, width - 4, height), format);
                    x += width;
                }
            }
        }
    }
}
