using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class AlgoBlinkImage
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::Calmeto.Properties.Resources.error;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 21);
            this.panel1.TabIndex = 0;
            // 
            // AlgoBlinkImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "AlgoBlinkImage";
            this.Size = new System.Drawing.Size(28, 27);
            this.Load += new System.EventHandler(this.AlgoBlinkImage_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public enum ShownStatus
        {
            ShowError,
            ShowWarning,
            ShowOK
        }
        public enum BlinkingStatus
        {
            Blink,
            NeverBlink
        }

        private Image _errorImage;
        private Image _warningImage;
        private Image _oKImage;
        private ShownStatus _shownStatus;
        private BlinkingStatus _blinkingStatus;
        private int _interval = 500;
        private Timer _timer = null;

        private bool _controlStarted;

        #region Indicators
        private Panel panel1;
        #endregion Indicators

        private ToolTip toolTip1;
    }
}
