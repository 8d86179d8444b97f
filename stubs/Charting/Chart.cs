// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting.Chart,
// whose Mono build throws NotImplementedException), with only the members 026 frmStatistic.cs uses.
// A plain column chart drawn with GDI+: titles and legends docked at the top or bottom, one band per
// chart area with a value axis (gridlines, labels in LabelStyle.Format) and a category axis, the
// columns of each series side by side per point, a tooltip per column, and SaveImage writing the
// picture as a bitmap.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using ChartSeries = System.Windows.Forms.DataVisualization.Charting.Series;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Colours of series without their own Color, for ChartColorPalette.Bright.
        private static readonly Color[] brightPalette = { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia,
                                                          Color.Teal, Color.Yellow, Color.Gray, Color.Aqua, Color.Navy,
                                                          Color.Maroon, Color.Red, Color.Olive, Color.Silver, Color.Tomato };

        private readonly ToolTip toolTip = new ToolTip();
        // Columns of the last drawing on screen, for the tooltips.
        private readonly List<KeyValuePair<RectangleF, DataPoint>> columns = new List<KeyValuePair<RectangleF, DataPoint>>();
        private DataPoint toolTipPoint;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            BackSecondaryColor = Color.Empty;
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
        }

        public SeriesCollection Series { get; private set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        public TitleCollection Titles { get; private set; }

        /// <summary>Kept only: the background is filled with BackColor (no gradient here).</summary>
        public Color BackSecondaryColor { get; set; }

        /// <summary>Width of the frame around the chart in pixels; 0 draws none.</summary>
        public int BorderlineWidth { get; set; }

        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Writes the chart, at the control's size, as an image into the stream and sets the stream back
        /// to where the image starts, so it can be read at once.
        /// </summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            long start = imageStream.Position;
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height), null);
                bitmap.Save(imageStream, ImageFormat.Bmp);
            }
            if (imageStream.CanSeek)
                imageStream.Position = start;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            columns.Clear();
            Draw(e.Graphics, ClientRectangle, columns);
            base.OnPaint(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DataPoint hit = null;
            foreach (KeyValuePair<RectangleF, DataPoint> column in columns)
                if (column.Key.Contains(e.X, e.Y))
                    hit = column.Value;
            if (hit != toolTipPoint)
            {
                toolTipPoint = hit;
                toolTip.SetToolTip(this, hit != null ? hit.ToolTip : "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }

        private void Draw(Graphics g, Rectangle bounds, List<KeyValuePair<RectangleF, DataPoint>> hitList)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = Drawing.Text.TextRenderingHint.AntiAlias;
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            if (BorderlineWidth > 0)
                using (Pen border = new Pen(Color.Gray, BorderlineWidth))
                    g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

            RectangleF rest = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);

            foreach (Title title in Titles)
                rest = DrawTitle(g, title, rest);
            for (int i = 0; i < Legends.Count; i++)
                rest = DrawLegend(g, Legends[i], i, rest);

            if (ChartAreas.Count == 0 || rest.Width < 10 || rest.Height < 10)
                return;
            float bandHeight = rest.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
                DrawArea(g, ChartAreas[i], i, new RectangleF(rest.X, rest.Y + i * bandHeight, rest.Width, bandHeight), hitList);
        }

        /// <summary>Draws the title at its docking side and returns the space left.</summary>
        private RectangleF DrawTitle(Graphics g, Title title, RectangleF rest)
        {
            Font font = title.Font ?? Font;
            SizeF size = g.MeasureString(title.Text ?? "", font, (int)rest.Width);
            RectangleF box = new RectangleF(rest.X, title.Docking == Docking.Top ? rest.Y : rest.Bottom - size.Height, rest.Width, size.Height);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            using (SolidBrush brush = new SolidBrush(ForeColor))
                g.DrawString(title.Text ?? "", font, brush, box, format);
            return Shrink(rest, title.Docking, size.Height + 4);
        }

        /// <summary>Draws the legend's entries in one row (wrapping when needed) and returns the space left.</summary>
        private RectangleF DrawLegend(Graphics g, Legend legend, int legendIndex, RectangleF rest)
        {
            List<ChartSeries> entries = new List<ChartSeries>();
            foreach (ChartSeries series in Series)
                if (series.Legend == legend.Name || (series.Legend.Length == 0 && legendIndex == 0))
                    entries.Add(series);
            if (entries.Count == 0)
                return rest;

            float marker = Font.Height * 0.8f;
            List<float> widths = new List<float>();
            foreach (ChartSeries series in entries)
                widths.Add(marker + 4 + g.MeasureString(LegendText(series), Font).Width + 10);

            // Lay the entries out in rows no wider than the space.
            List<List<int>> rows = new List<List<int>> { new List<int>() };
            List<float> rowWidths = new List<float> { 0 };
            for (int i = 0; i < entries.Count; i++)
            {
                int r = rows.Count - 1;
                if (rows[r].Count > 0 && rowWidths[r] + widths[i] > rest.Width - 8)
                {
                    rows.Add(new List<int>());
                    rowWidths.Add(0);
                    r++;
                }
                rows[r].Add(i);
                rowWidths[r] += widths[i];
            }

            float rowHeight = Font.Height + 2;
            float width = 0;
            foreach (float w in rowWidths)
                width = Math.Max(width, w);
            width = Math.Min(width + 8, rest.Width);
            float height = rows.Count * rowHeight + 6;
            float x = legend.Alignment == StringAlignment.Near ? rest.X
                    : legend.Alignment == StringAlignment.Far ? rest.Right - width
                    : rest.X + (rest.Width - width) / 2;
            float y = legend.Docking == Docking.Top ? rest.Y : rest.Bottom - height;

            if (!legend.BorderColor.IsEmpty)
                using (Pen pen = new Pen(legend.BorderColor))
                    g.DrawRectangle(pen, x, y, width, height);

            using (SolidBrush textBrush = new SolidBrush(ForeColor))
            {
                for (int r = 0; r < rows.Count; r++)
                {
                    float ex = x + 4;
                    float ey = y + 3 + r * rowHeight;
                    foreach (int i in rows[r])
                    {
                        using (SolidBrush brush = new SolidBrush(SeriesColor(entries[i])))
                            g.FillRectangle(brush, ex, ey + (rowHeight - marker) / 2, marker, marker);
                        g.DrawString(LegendText(entries[i]), Font, textBrush, ex + marker + 4, ey);
                        ex += widths[i];
                    }
                }
            }
            return Shrink(rest, legend.Docking, height + 4);
        }

        private void DrawArea(Graphics g, ChartArea area, int areaIndex, RectangleF box, List<KeyValuePair<RectangleF, DataPoint>> hitList)
        {
            List<ChartSeries> seriesInArea = new List<ChartSeries>();
            foreach (ChartSeries series in Series)
                if (series.ChartArea == area.Name || (areaIndex == 0 && !HasArea(series.ChartArea)))
                    seriesInArea.Add(series);

            // Value range, always including 0.
            int categories = 0;
            double min = 0, max = 0;
            foreach (ChartSeries series in seriesInArea)
            {
                categories = Math.Max(categories, series.Points.Count);
                foreach (DataPoint point in series.Points)
                {
                    min = Math.Min(min, point.YValue);
                    max = Math.Max(max, point.YValue);
                }
            }
            if (max - min <= 0)
                max = min + 1;
            double step = area.AxisY.Interval > 0 ? area.AxisY.Interval : NiceStep((max - min) / 5);
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;

            Font yFont = area.AxisY.LabelStyle.Font ?? Font;
            Font xFont = area.AxisX.LabelStyle.Font ?? Font;

            List<string> yLabels = new List<string>();
            float yLabelWidth = 0;
            for (double v = min; v <= max + step / 2; v += step)
            {
                string text = FormatValue(v, area.AxisY.LabelStyle.Format);
                yLabels.Add(text);
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(text, yFont).Width);
            }

            // Category labels: horizontal when they fit their slot, otherwise standing upright.
            float plotLeft = box.X + yLabelWidth + 6;
            float plotWidth = Math.Max(box.Right - plotLeft - 4, 1);
            float slot = categories > 0 ? plotWidth / categories : plotWidth;
            int xStep = area.AxisX.Interval >= 1 ? (int)area.AxisX.Interval : 0;
            List<string> xLabels = new List<string>();
            float xLabelWidth = 0;
            for (int i = 0; i < categories; i++)
            {
                string label = "";
                foreach (ChartSeries series in seriesInArea)
                    if (i < series.Points.Count) { label = series.Points[i].Label ?? ""; break; }
                xLabels.Add(label);
                xLabelWidth = Math.Max(xLabelWidth, g.MeasureString(label, xFont).Width);
            }
            if (xStep == 0)
                xStep = Math.Max(1, (int)Math.Ceiling((xLabelWidth + 4) / Math.Max(slot, 1)));
            bool upright = xLabelWidth + 2 > slot * xStep;
            float xLabelHeight = upright ? Math.Min(xLabelWidth + 4, box.Height * 0.4f) : xFont.Height + 4;

            RectangleF plot = new RectangleF(plotLeft, box.Y + yFont.Height / 2f, plotWidth, Math.Max(box.Height - xLabelHeight - yFont.Height / 2f, 1));
            if (!area.BackColor.IsEmpty)
                using (SolidBrush back = new SolidBrush(area.BackColor))
                    g.FillRectangle(back, plot);

            Func<double, float> yOf = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);

            using (Pen grid = new Pen(Color.LightGray))
            using (Pen axis = new Pen(Color.Black))
            using (SolidBrush text = new SolidBrush(ForeColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                int n = 0;
                for (double v = min; v <= max + step / 2; v += step, n++)
                {
                    float y = yOf(v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(yLabels[n], yFont, text, new RectangleF(box.X, y - yFont.Height, yLabelWidth + 2, yFont.Height * 2), right);
                }

                // Columns: per category a group of one column per series.
                float group = slot * 0.8f;
                float columnWidth = seriesInArea.Count > 0 ? group / seriesInArea.Count : group;
                float zero = yOf(0);
                for (int s = 0; s < seriesInArea.Count; s++)
                {
                    ChartSeries series = seriesInArea[s];
                    Color color = SeriesColor(series);
                    bool cylinder = series.CustomProperties.Replace(" ", "").IndexOf("DrawingStyle=Cylinder", StringComparison.OrdinalIgnoreCase) >= 0;
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        float top = yOf(series.Points[i].YValue);
                        RectangleF column = new RectangleF(plot.Left + i * slot + (slot - group) / 2 + s * columnWidth,
                                                           Math.Min(top, zero), Math.Max(columnWidth - 1, 1), Math.Max(Math.Abs(zero - top), 1));
                        FillColumn(g, column, color, cylinder);
                        if (hitList != null)
                            hitList.Add(new KeyValuePair<RectangleF, DataPoint>(column, series.Points[i]));
                    }
                }

                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, zero, plot.Right, zero);

                for (int i = 0; i < categories; i += xStep)
                {
                    float center = plot.Left + i * slot + slot / 2;
                    if (upright)
                    {
                        GraphicsState state = g.Save();
                        g.TranslateTransform(center, plot.Bottom + 2);
                        g.RotateTransform(90);
                        using (StringFormat cut = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                            g.DrawString(xLabels[i], xFont, text, new RectangleF(0, -xFont.Height / 2f, xLabelHeight, xFont.Height), cut);
                        g.Restore(state);
                    }
                    else
                    {
                        using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center })
                            g.DrawString(xLabels[i], xFont, text, new RectangleF(center - slot * xStep / 2, plot.Bottom + 2, slot * xStep, xLabelHeight), centered);
                    }
                }
            }
        }

        private static void FillColumn(Graphics g, RectangleF column, Color color, bool cylinder)
        {
            if (cylinder && column.Width > 2)
            {
                // Lit from the left: light edge, full colour in the middle, dark right edge.
                using (LinearGradientBrush brush = new LinearGradientBrush(new RectangleF(column.X - 1, column.Y, column.Width + 2, column.Height), ControlPaint.Light(color), ControlPaint.Dark(color), LinearGradientMode.Horizontal))
                {
                    ColorBlend blend = new ColorBlend(3);
                    blend.Colors = new[] { ControlPaint.Light(color), color, ControlPaint.Dark(color) };
                    blend.Positions = new[] { 0f, 0.4f, 1f };
                    brush.InterpolationColors = blend;
                    g.FillRectangle(brush, column);
                }
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillRectangle(brush, column);
            }
        }

        private bool HasArea(string name)
        {
            foreach (ChartArea area in ChartAreas)
                if (area.Name == name)
                    return true;
            return false;
        }

        private Color SeriesColor(ChartSeries series)
        {
            return series.Color.IsEmpty ? brightPalette[Math.Max(Series.IndexOf(series), 0) % brightPalette.Length] : series.Color;
        }

        private static string LegendText(ChartSeries series)
        {
            return string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
        }

        private static string FormatValue(double value, string format)
        {
            return string.IsNullOrEmpty(format) ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>A step of 1, 2 or 5 times a power of ten, at least the rough step.</summary>
        private static double NiceStep(double rough)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            foreach (double factor in new[] { 1.0, 2.0, 5.0, 10.0 })
                if (factor * power >= rough)
                    return factor * power;
            return 10 * power;
        }

        private static RectangleF Shrink(RectangleF rest, Docking docking, float by)
        {
            return docking == Docking.Top
                ? new RectangleF(rest.X, rest.Y + by, rest.Width, Math.Max(rest.Height - by, 0))
                : new RectangleF(rest.X, rest.Y, rest.Width, Math.Max(rest.Height - by, 0));
        }
    }
}
