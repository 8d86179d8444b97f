using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Group box painted by itself: a rounded frame with its own line style, a filled background
    /// (plain, one color or a linear gradient) and the caption either on the frame or in a tab
    /// above it.
    /// </summary>
    public class AlgoGroupBox : GroupBox
    {
        /// <summary>
        /// How the area inside the frame is filled.
        /// </summary>
        public enum FillType
        {
            /// <summary>not filled: the parent shows through</summary>
            Normal,
            /// <summary>filled with GroupBackColor</summary>
            Solid,
            /// <summary>linear gradient from GradientFrom to GradientTo at GradientAngle</summary>
            linearGradient,
            /// <summary>filled with GradientFrom only</summary>
            withoutGradient
        }

        private float cornerRadius = 10F;
        private float gradientAngle = 90F;
        private float[] dashPattern = new float[] { 2F, 2F };
        private Color gradientFrom = Color.White;
        private Color gradientTo = Color.LightGray;
        private Color groupBackColor = Color.White;
        private Color groupBorderColor = Color.Gray;
        private int groupBorderWidth = 1;
        private DashStyle groupLineStyle = DashStyle.Solid;
        private bool tabbedGroupBoxText = false;
        private FillType groupFillType = FillType.Normal;

        public AlgoGroupBox()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public float CornerRadius { get { return cornerRadius; } set { cornerRadius = Math.Max(0F, value); Invalidate(); } }
        public float GradientAngle { get { return gradientAngle; } set { gradientAngle = value; Invalidate(); } }
        /// <summary>
        /// Dashes and gaps of the frame when GroupLineStyle is Custom.
        /// </summary>
        public float[] DashPattern { get { return dashPattern; } set { dashPattern = value; Invalidate(); } }
        public Color GradientFrom { get { return gradientFrom; } set { gradientFrom = value; Invalidate(); } }
        public Color GradientTo { get { return gradientTo; } set { gradientTo = value; Invalidate(); } }
        public Color GroupBackColor { get { return groupBackColor; } set { groupBackColor = value; Invalidate(); } }
        public Color GroupBorderColor { get { return groupBorderColor; } set { groupBorderColor = value; Invalidate(); } }
        /// <summary>
        /// Width of the frame; 0 draws no frame.
        /// </summary>
        public int GroupBorderWidth { get { return groupBorderWidth; } set { groupBorderWidth = Math.Max(0, value); Invalidate(); } }
        public DashStyle GroupLineStyle { get { return groupLineStyle; } set { groupLineStyle = value; Invalidate(); } }
        /// <summary>
        /// true: the caption stands in a tab above the frame; false: on the frame's top line.
        /// </summary>
        public bool TabbedGroupBoxText { get { return tabbedGroupBoxText; } set { tabbedGroupBoxText = value; Invalidate(); } }
        public FillType GroupFillType { get { return groupFillType; } set { groupFillType = value; Invalidate(); } }

        /// <summary>
        /// A rectangle with corners rounded by the given radius.
        /// </summary>
        private static GraphicsPath RoundedRectangle(RectangleF rect, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            float diameter = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            SizeF textSize = g.MeasureString(this.Text, this.Font);
            bool hasText = this.Text.Length > 0;
            // The frame starts below the middle of the caption, or below the whole tab.
            float top = hasText ? (tabbedGroupBoxText ? textSize.Height + 4 : textSize.Height / 2) : 0;
            float half = groupBorderWidth / 2F;
            RectangleF frame = new RectangleF(half, top + half, Math.Max(1, this.Width - groupBorderWidth - 1), Math.Max(1, this.Height - top - groupBorderWidth - 1));

            using (GraphicsPath path = RoundedRectangle(frame, cornerRadius))
            {
                switch (groupFillType)
                {
                    case FillType.Solid:
                        using (Brush brush = new SolidBrush(groupBackColor))
                            g.FillPath(brush, path);
                        break;
                    case FillType.withoutGradient:
                        using (Brush brush = new SolidBrush(gradientFrom))
                            g.FillPath(brush, path);
                        break;
                    case FillType.linearGradient:
                        using (Brush brush = new LinearGradientBrush(frame, gradientFrom, gradientTo, gradientAngle))
                            g.FillPath(brush, path);
                        break;
                }

                if (groupBorderWidth > 0)
                {
                    using (Pen pen = new Pen(groupBorderColor, groupBorderWidth))
                    {
                        pen.DashStyle = groupLineStyle;
                        if (groupLineStyle == DashStyle.Custom && dashPattern != null && dashPattern.Length > 0)
                            pen.DashPattern = dashPattern;
                        g.DrawPath(pen, path);
                    }
                }
            }

            if (hasText)
            {
                RectangleF textRect = new RectangleF(cornerRadius + 4, 0, textSize.Width + 6, textSize.Height + (tabbedGroupBoxText ? 4 : 0));
                if (tabbedGroupBoxText)
                {
                    // The tab has the frame's color and sits on the frame's top line.
                    using (GraphicsPath tab = RoundedRectangle(textRect, Math.Min(cornerRadius, textRect.Height / 2)))
                    using (Brush brush = new SolidBrush(groupFillType == FillType.Normal ? groupBorderColor : groupBackColor))
                        g.FillPath(brush, tab);
                }
                else if (groupFillType != FillType.Normal || this.BackColor != Color.Transparent)
                {
                    // The caption interrupts the frame line.
                    using (Brush brush = new SolidBrush(this.BackColor == Color.Transparent ? groupBackColor : this.BackColor))
                        g.FillRectangle(brush, textRect);
                }
                TextRenderer.DrawText(g, this.Text, this.Font, Point.Round(new PointF(textRect.X + 3, textRect.Y + (tabbedGroupBoxText ? 2 : 0))), this.ForeColor);
            }
        }
    }
}
