/*
 * Shows a borderless, centered splash window while the application loads, with a status line, a
 * marquee progress bar and version text. ShowSplashScreen runs the form in its own message loop,
 * so the caller's thread stays blocked until the form closes. Every public method can be called
 * from any thread: it checks InvokeRequired and, if needed, re-posts itself with BeginInvoke, so
 * the work runs later on the form's thread and the caller does not wait. The window cancels every
 * close request unless CloseSplashScreen has set its flag first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Calmeto
{
    public class frmSplashScreen : AlgoForm
    {
        System.Windows.Forms.Label lblLoadingMessage;
        System.Windows.Forms.ProgressBar pbSplashLoading;
        System.Windows.Forms.Label lblVersion;
        System.Windows.Forms.Label lblInfoText1;
        System.Windows.Forms.Label lblInfoText2;
        System.Windows.Forms.Label lblInfoText3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by CloseSplashScreen. SplashForm_FormClosing checks it, so any other close
        /// request is cancelled.
        /// </summary>
        bool CloseSplashScreenFlag = false;

        /// <summary>
        /// Tracks which of the two colors ChangeMessageColor last applied, so each call switches to
        /// the other one.
        /// </summary>
        bool currentColorRed = false;

        Label lblProdukt;
        AlgoPictureBox algoPictureBox1;
        TableLayoutPanel tableLayoutPanel1;
        #region Init
        /// <summary>
        /// Runs after InitializeComponent, so the texts set here replace the ones from the
        /// designer.
        /// </summary>
        public frmSplashScreen()
        {
            InitializeComponent();

            //Hintergrundfarbe Background: 0, 135, 193
            //PG 77,190,196

            lblLoadingMessage.ForeColor = Color.Black;

            //Produktbezeichnung
            lblProdukt.Text = "Verlog - Rechnungssoftware";


            Version fullVersion = new Version(Application.ProductVersion);
            String version = fullVersion.Major.ToString() + "." + fullVersion.Minor.ToString() + "." + fullVersion.Build.ToString() + "." + fullVersion.Revision.ToString();
            lblVersion.Text = "Version: " + version;

            pbSplashLoading.Show();
        }

        private void frmSplashScreen_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Public Einstellungen
        public void ShowSplashScreen()
        {
            if(InvokeRequired)
                BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
            else
            {
                this.Show();
                // Application.Run starts a message loop on the calling thread and returns only
                // when the form closes.
                Application.Run(this);
            }
        }

        public void CloseSplashScreen()
        {
            if(InvokeRequired)
                BeginInvoke(new SplashShowCloseDelegate(CloseSplashScreen));
            else
            {
                // The flag must be set before Close. Otherwise SplashForm_FormClosing cancels the
                // close and the window stays open.
                CloseSplashScreenFlag = true;
                Close();
            }
        }

        /// <summary>
        /// Statustext im Splashscreen aktualisieren
        /// </summary>
        /// <param name="Text"></param>
        public void UdpateStatusText(string Text)
        {
            if(InvokeRequired)
                BeginInvoke(new StringParameterDelegate(UdpateStatusText), new object[] { Text });
            else
            {
                // Resets the color, so a plain update never keeps the color left by an error or
                // warning.
                lblLoadingMessage.ForeColor = Color.Black;
                lblLoadingMessage.Text = Text;
            }
        }

        public void UdpateStatusTextWithStatus(string Text, TypeOfMessage tom)
        {
            if(InvokeRequired)
                BeginInvoke(new StringParameterWithStatusDelegate(UdpateStatusTextWithStatus), new object[] { Text, tom });
            else
            {
                // A value that matches no case leaves the current color as it is and still
                // replaces the text.
                switch(tom)
                {
                    case TypeOfMessage.Error: // ErrorDialog
                        lblLoadingMessage.ForeColor = ColorTranslator.FromHtml("#FFC01818"); // Rot
                        break;
                    case TypeOfMessage.Warning: // WarningDialog
                        lblLoadingMessage.ForeColor = ColorTranslator.FromHtml("#FFEF901D"); // Orange
                        break;
                    case TypeOfMessage.Success:
                        lblLoadingMessage.ForeColor = Color.Black; // SW
                        break;
                }
                lblLoadingMessage.Text = Text;
            }
        }

        /// <summary>
        /// Die Farbe der Ladebotschaft ändern
        /// </summary>
        public void ChangeMessageColor()
        {
            if(InvokeRequired)
                BeginInvoke(new ChangeMessageColorDelegate(ChangeMessageColor));
            else
            {
                if(currentColorRed)
                    lblLoadingMessage.ForeColor = Color.Black;
                else
                    lblLoadingMessage.ForeColor = ColorTranslator.FromHtml("#FFC01818");

                currentColorRed = !currentColorRed;
            }
        }

        public void BringToFrontSplash()
        {
            // Posts BringToFront itself rather than this wrapper, because that call runs on the
            // form's thread, where no further check is needed.
            if(InvokeRequired)
                BeginInvoke(new BringToFrontDelegate(BringToFront));
            else
                BringToFront();
        }
        #endregion


        /// <summary>
        /// Nur Schließen wenn Flag gesetzt wurde.
        /// </summary>
        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!CloseSplashScreenFlag)
                e.Cancel = true;
        }

        #region Texte und Visualisierung
        /// <summary>
        /// Setzt alle Texte entsprechend der ausgewählten Sprache.
        /// </summary>
        public override void SetTexts()
        {
            base.SetTexts();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblProdukt = new Label();
            lblVersion = new Label();
            lblInfoText3 = new Label();
            lblInfoText2 = new Label();
            pbSplashLoading = new ProgressBar();
            lblInfoText1 = new Label();
            lblLoadingMessage = new Label();
            algoPictureBox1 = new AlgoPictureBox();
            tableLayoutPanel1 = new TableLayoutPanel();

            ((System.ComponentModel.ISupportInitialize)algoPictureBox1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // lblProdukt
            // 
            lblProdukt.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblProdukt, 4);
            lblProdukt.Dock = DockStyle.Fill;
            lblProdukt.FlatStyle = FlatStyle.Flat;
            lblProdukt.Font = new Font("Franklin Gothic Book", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProdukt.ForeColor = Color.WhiteSmoke;
            lblProdukt.Location = new Point(8, 26);
            lblProdukt.Name = "lblProdukt";
            lblProdukt.Size = new Size(458, 40);
            lblProdukt.TabIndex = 45;
            lblProdukt.Text = "Verlog Rechnungssoftware_";
            lblProdukt.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblVersion
            // 
            lblVersion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblVersion.AutoSize = true;
            lblVersion.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblVersion, 2);
            lblVersion.Font = new Font("Franklin Gothic Book", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVersion.ForeColor = Color.WhiteSmoke;
            lblVersion.Location = new Point(8, 144);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(226, 17);
            lblVersion.TabIndex = 4;
            lblVersion.Text = " Version: 2.1.4.0";
            lblVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInfoText3
            // 
            lblInfoText3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblInfoText3.AutoSize = true;
            lblInfoText3.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblInfoText3, 2);
            lblInfoText3.Font = new Font("Franklin Gothic Book", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInfoText3.ForeColor = Color.WhiteSmoke;
            lblInfoText3.Location = new Point(8, 234);
            lblInfoText3.Name = "lblInfoText3";
            lblInfoText3.Size = new Size(226, 17);
            lblInfoText3.TabIndex = 7;
            lblInfoText3.Text = "Copyright combit GmbH";
            lblInfoText3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInfoText2
            // 
            lblInfoText2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblInfoText2.AutoSize = true;
            lblInfoText2.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblInfoText2, 2);
            lblInfoText2.Font = new Font("Franklin Gothic Book", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblInfoText2.ForeColor = Color.WhiteSmoke;
            lblInfoText2.Location = new Point(8, 198);
            lblInfoText2.Name = "lblInfoText2";
            lblInfoText2.Size = new Size(226, 30);
            lblInfoText2.TabIndex = 6;
            lblInfoText2.Text = "Report- und Druckmodul List & Label version 23";
            lblInfoText2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbSplashLoading
            // 
            pbSplashLoading.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            pbSplashLoading.BackColor = Color.Gray;
            tableLayoutPanel1.SetColumnSpan(pbSplashLoading, 4);
            pbSplashLoading.ForeColor = Color.FromArgb(77, 190, 196);
            pbSplashLoading.Location = new Point(8, 100);
            pbSplashLoading.MarqueeAnimationSpeed = 200;
            pbSplashLoading.Name = "pbSplashLoading";
            pbSplashLoading.Size = new Size(458, 7);
            pbSplashLoading.Step = 5;
            pbSplashLoading.Style = ProgressBarStyle.Marquee;
            pbSplashLoading.TabIndex = 3;
            // 
            // lblInfoText1
            // 
            lblInfoText1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblInfoText1.AutoSize = true;
            lblInfoText1.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblInfoText1, 2);
            lblInfoText1.Font = new Font("Franklin Gothic Book", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInfoText1.ForeColor = Color.WhiteSmoke;
            lblInfoText1.Location = new Point(8, 174);
            lblInfoText1.Name = "lblInfoText1";
            lblInfoText1.Size = new Size(226, 17);
            lblInfoText1.TabIndex = 5;
            lblInfoText1.Text = "Copyright 2022 Calmeto";
            lblInfoText1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLoadingMessage
            // 
            lblLoadingMessage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblLoadingMessage.AutoSize = true;
            lblLoadingMessage.BackColor = Color.FromArgb(0, 135, 193);
            tableLayoutPanel1.SetColumnSpan(lblLoadingMessage, 2);
            lblLoadingMessage.Font = new Font("Franklin Gothic Book", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLoadingMessage.ForeColor = Color.White;
            lblLoadingMessage.Location = new Point(124, 111);
            lblLoadingMessage.Name = "lblLoadingMessage";
            lblLoadingMessage.Size = new Size(226, 20);
            lblLoadingMessage.TabIndex = 2;
            lblLoadingMessage.Text = "Loading...";
            lblLoadingMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // algoPictureBox1
            // 
            algoPictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            algoPictureBox1.AutoScale = true;
            algoPictureBox1.BackColor = Color.FromArgb(0, 135, 193);
            algoPictureBox1.Image = Properties.Resources.verlog_logo_500_235;
            algoPictureBox1.Location = new Point(356, 201);
            algoPictureBox1.Name = "algoPictureBox1";
            tableLayoutPanel1.SetRowSpan(algoPictureBox1, 2);
            algoPictureBox1.Size = new Size(110, 54);
            algoPictureBox1.TabIndex = 12;
            algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 6F));
            tableLayoutPanel1.Controls.Add(lblProdukt, 1, 2);
            tableLayoutPanel1.Controls.Add(pbSplashLoading, 1, 4);
            tableLayoutPanel1.Controls.Add(lblLoadingMessage, 2, 5);
            tableLayoutPanel1.Controls.Add(lblVersion, 1, 7);
            tableLayoutPanel1.Controls.Add(lblInfoText1, 1, 8);
            tableLayoutPanel1.Controls.Add(lblInfoText2, 1, 9);
            tableLayoutPanel1.Controls.Add(lblInfoText3, 1, 10);
            tableLayoutPanel1.Controls.Add(algoPictureBox1, 4, 9);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 12;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.Size = new Size(477, 263);
            tableLayoutPanel1.TabIndex = 46;
            // 
            // frmSplashScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0, 135, 193);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(477, 263);
            this.Controls.Add(tableLayoutPanel1);
            this.DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frmSplashScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash Screen";
            TransparencyKey = Color.White;
            Load += new EventHandler(frmSplashScreen_Load);
            ((System.ComponentModel.ISupportInitialize)algoPictureBox1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
        
        #region Delegates
        /// <summary>
        /// Delegate types the thread-marshalling wrappers use to post themselves through
        /// BeginInvoke. Their signatures must match the methods they wrap.
        /// </summary>
        private delegate void StringParameterDelegate(string Text);
        private delegate void StringParameterWithStatusDelegate(string Text, TypeOfMessage tom);
        private delegate void SplashShowCloseDelegate();
        private delegate void ChangeMessageColorDelegate();
        private delegate void BringToFrontDelegate();
        #endregion
    }
}
