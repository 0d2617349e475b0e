// Stand-in for DevExpress XtraReports: a report is rendered as plain text lines, shown in a preview window or printed.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        /// <summary>dataSource null means the report's; dataMember is the field name.</summary>
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
    }

    public class XRLabel : XRControl { }

    public class Band : Component
    {
        public string Name { get; set; }
        public float HeightF { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportHeaderBand : Band { }
    public class DetailBand : Band { }

    /// <summary>
    /// Renders the report header's labels (one line per label row, left to right) and then, for each
    /// data row, the detail band's labels, each text placed at its label's position (8 units a character).
    /// </summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public List<Band> Bands { get; } = new List<Band>();

        /// <summary>Opens a "Print Preview" window with the report's lines in a read-only TextBox.</summary>
        public void ShowPreview()
        {
            var form = new Form { Text = "Print Preview", Size = new Size(720, 560) };
            var text = new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
                Font = new Font(FontFamily.GenericMonospace, 10), Text = string.Join("\r\n", Lines()),
            };
            form.Controls.Add(text);
            form.Show();
            text.Select(0, 0);
        }

        /// <summary>Prints the same lines as the preview on the named printer.</summary>
        public void Print(string printerName)
        {
            var lines = Lines();
            int next = 0;
            using (var font = new Font(FontFamily.GenericMonospace, 10))
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings.PrinterName = printerName;
                doc.PrintPage += (s, e) =>
                {
                    // Every line is drawn in one 10-point monospace font. The labels' Font and
                    // SizeF and the bands' HeightF are ignored, whereas DevExpress draws each
                    // label in its own font within its bounds.
                    float y = e.MarginBounds.Top, step = font.GetHeight(e.Graphics);
                    for (; next < lines.Count && y + step <= e.MarginBounds.Bottom; y += step)
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }

        List<string> Lines()
        {
            var lines = new List<string>();
            foreach (var band in Bands.OfType<ReportHeaderBand>())
                lines.AddRange(LabelRows(band).Select(row => Line(row, l => l.Text)));
            var view = DataSource as DataView;
            var rows = view != null ? view.Cast<DataRowView>().Select(v => v.Row)
                : (DataSource as DataTable)?.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted) ?? Enumerable.Empty<DataRow>();
            foreach (var row in rows)
                foreach (var band in Bands.OfType<DetailBand>())
                    lines.AddRange(LabelRows(band).Select(labels => Line(labels, l => Value(l, row))));
            return lines;
        }

        static IEnumerable<IEnumerable<XRControl>> LabelRows(Band band) =>
            band.Controls.GroupBy(c => c.LocationFloat.Y).OrderBy(g => g.Key).Select(g => g.OrderBy(c => c.LocationFloat.X));

        static string Value(XRControl label, DataRow row)
        {
            var binding = label.DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding == null) return label.Text;
            // Only the field name after the last dot is used. The binding's own DataSource is
            // ignored here; values always come from the report's DataSource.
            var field = binding.DataMember.Substring(binding.DataMember.LastIndexOf('.') + 1);
            return System.Convert.ToString(row[field]);
        }

        static string Line(IEnumerable<XRControl> labels, System.Func<XRControl, string> text)
        {
            var line = new StringBuilder();
            foreach (var label in labels)
            {
                int column = (int)(label.LocationFloat.X / 8);
                line.Append(' ', line.Length < column ? column - line.Length : line.Length > 0 ? 1 : 0);
                line.Append(text(label));
            }
            return line.ToString().TrimEnd();
        }
    }
}
