/*
 * Draws an image kept in its own field rather than in the base PictureBox image, painting it
 * itself in OnPaint. With AutoScale on, the image is scaled to fit the client area with its aspect
 * ratio kept and is centered; otherwise it is drawn unscaled at the top-left corner. Changing
 * AutoScale repaints at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public class AlgoPictureBox : PictureBox
    {
        private Image _image;
        private bool _autoscale = true;
        public AlgoPictureBox() : base()
        {
            InitializeComponent();

            // ResizeRedraw makes each resize repaint, so the fitted rectangle is recomputed for
            // the new client size, and double buffering keeps that repaint from flickering.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true
                );

            BackColor = Color.Transparent;
        }

        private void AlgoPictureBox_Load(object sender, System.EventArgs e)
        {
            if (DesignMode)
            {
                BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                BorderStyle = BorderStyle.None;
            }
        }

        [Category("Behavior")]
        [Description("Defines the image object that can be inputet.")]
        public new Image Image
        {
            get => _image;
            set => _image = value;
        }

        [Category("Behavior")]
        [Description("Property to scale the image.")]
        public bool AutoScale
        {
            get => _autoscale;
            set
            {
                _autoscale = value;
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_image != null)
            {
                if (_autoscale)
                {
                    Rectangle rect = default;

                    Size size = Image.Size;

                    // The smaller of the two scale factors makes the image fit both ways: for a
                    // 200x100 client and a 400x100 image the ratio is 0.5, giving a 200x50
                    // rectangle at X 0, Y 25.
                    float ratio = Math.Min((float)ClientRectangle.Width / (float)size.Width, (float)ClientRectangle.Height
                                           / size.Height);
                    rect.Width = (int)(size.Width * ratio);
                    rect.Height = (int)(size.Height * ratio);
                    rect.X = (ClientRectangle.Width - rect.Width) / 2;
                    rect.Y = (ClientRectangle.Height - rect.Height) / 2;

                    e.Graphics.DrawImage(_image, rect);
                }
                else
                {
                    e.Graphics.DrawImage(_image, new Point(0, 0));
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlgoPictureBox
            // 
            this.ResumeLayout(false);
        }
    }
}
