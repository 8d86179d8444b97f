/*
 * A WinForms user control that shows one status icon (error, warning or success) in an inner panel
 * and can make it blink by toggling the panel's visibility on a timer. Both constructors create
 * the timer, hide the panel and shrink the control to the panel's size, so nothing appears at run
 * time until AlgoStart is called. AlgoStart shows the control and starts the timer only in Blink
 * mode, and AlgoStop hides the panel and stops it. The _controlStarted flag they set decides
 * whether a later change of AlgoBlinking starts or stops the timer at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class AlgoBlinkImage : UserControl
    {

        #region Constructor
        public AlgoBlinkImage()
        {
            // The timer must exist before any property setter runs, because AlgoInterval and
            // AlgoBlinking both reach into it.
            _timer = new Timer();
            _timer.Interval = _interval;
            _timer.Tick += _timer_Tick;

            _controlStarted = false;
            InitializeComponent();
            panel1.Visible = false;
            panel1.BorderStyle = BorderStyle.None;
            this.BorderStyle = BorderStyle.None;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "";
            // Replaces the designer's background image with the 16x16 error icon. _blinkingStatus
            // starts as Blink, the enum's first member, so the NeverBlink assignment below counts
            // as a change, but the timer is untouched because the control is not started yet.
            this.AlgoShownControlStatus = ShownStatus.ShowError;
            this.AlgoBlinking = BlinkingStatus.NeverBlink;
            panel1.Left = 0;
            panel1.Top = 0;
            // The control takes the panel's designer size, 22 by 21.
            this.Height = panel1.Height;
            this.Width = panel1.Width;
        }

        /// <summary>
        /// Unlike the default constructor, this one leaves the tooltip icon and title as they are,
        /// and it reports failures in a message box instead of throwing.
        /// </summary>
        public AlgoBlinkImage(ShownStatus shownImage_, BlinkingStatus blinkingStatus_)
        {
            try
            {
                _timer = new Timer();
                _timer.Interval = _interval;
                _timer.Tick += _timer_Tick;

                _controlStarted = false;
                InitializeComponent();
                panel1.Visible = false;
                panel1.BorderStyle = BorderStyle.None;
                this.BorderStyle = BorderStyle.None;
                this.AlgoShownControlStatus = shownImage_;
                this.AlgoBlinking = blinkingStatus_;
                panel1.Left = 0;
                panel1.Top = 0;
                this.Height = panel1.Height;
                this.Width = panel1.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoBlinkImage::AlgoBlinkImage()::Error: " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// In the designer the panel is shown with a border so the control can be seen; at run time
        /// the whole control stays hidden until AlgoStart.
        /// </summary>
        private void AlgoBlinkImage_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                this.Visible = true;
                panel1.Visible = true;
                panel1.BorderStyle = BorderStyle.FixedSingle;
                panel1.BackgroundImage = Calmeto.Properties.Resources.icoError_16_16;
            }
            else
            {                
                this.Visible = false;
                panel1.Visible = false;
                panel1.BorderStyle = BorderStyle.None;
            }
            // This runs in both branches, so after Load the panel shows the error icon whatever
            // status was assigned earlier, until AlgoShownControlStatus is set again.
            panel1.BackgroundImage = Calmeto.Properties.Resources.icoError_16_16;
        }

        #region Public methods

        public void AlgoStart()
        {
            try
            {
                this.Visible = true;
                panel1.Visible = true;
                panel1.BorderStyle = BorderStyle.None;
                // In NeverBlink mode the icon simply stays visible.
                if(_blinkingStatus == BlinkingStatus.Blink)
                {
                    _timer.Start();
                }
                _controlStarted = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoBlinkImage::Start()::Error: " + ex.Message);
            }
        }

        public void AlgoStop()
        {
            try
            {
                // Only the panel is hidden; the control itself stays visible.
                panel1.Visible = false;
                if (_blinkingStatus == BlinkingStatus.Blink)
                    _timer.Stop();
                _controlStarted = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoBlinkImage::Stop()::Error: " + ex.Message);
            }
        }
        #endregion Pulic methods

        #region Properties

        public Image AlgoSetErrorImage
        {
            get
            {
                return _errorImage;
            }
            set
            {
                _errorImage = value;
                // The image shows at once, but any later AlgoShownControlStatus assignment
                // replaces it with a built-in icon.
                panel1.BackgroundImage = _errorImage;
            }
        }

        public Image AlgoSetWarningImage
        {
            get
            {
                return _warningImage;
            }
            set
            {
                _warningImage = value;
                panel1.BackgroundImage = _warningImage;
            }
        }

        public Image AlgoSetOKImage
        {
            get
            {
                return _oKImage;
            }
            set
            {
                _oKImage = value;
                panel1.BackgroundImage = _oKImage;
            }
        }

        public ShownStatus AlgoShownControlStatus
        {
            get
            {
                return _shownStatus;
            }
            set
            {
                _shownStatus = value;
                // Every value other than ShowError and ShowWarning, ShowOK included, gets the
                // success icon.
                if (_shownStatus == ShownStatus.ShowError)
                    panel1.BackgroundImage = Calmeto.Properties.Resources.icoError_16_16;
                else if (_shownStatus == ShownStatus.ShowWarning)
                    panel1.BackgroundImage = Calmeto.Properties.Resources.icoWarning_16_16;
                else
                    panel1.BackgroundImage = Calmeto.Properties.Resources.icoSuccess_16_16;
            }
        }

        public BlinkingStatus AlgoBlinking
        {
            get
            {
                return _blinkingStatus;
            }
            set
            {
                // Assigning the current value again does nothing.
                if(_blinkingStatus != value)
                {
                    _blinkingStatus = value;
                    if (_controlStarted)
                    {
                        // Making the panel visible first keeps it from staying hidden if blinking
                        // stops at a moment when a tick had just hidden it.
                        panel1.Visible = true;
                        if(_blinkingStatus == BlinkingStatus.Blink)
                            _timer.Start();
                        else
                            _timer.Stop();
                    }
                }
            }
        }

        public int AlgoInterval
        {
            get
            {
                return _interval;
            }
            set
            {
                // The value is in milliseconds and is passed straight to the timer. With the
                // default of 500, the icon is shown for half a second and hidden for half a
                // second.
                _interval = value;
                _timer.Interval = _interval;
            }
        }


        /// <summary>
        /// The tooltip is attached to the panel, not to the whole control. It appears as a balloon
        /// after one second, and ShowAlways lets it show even when the form is not active.
        /// </summary>
        public void AlgoSetToolTipp(string text_, string title_, ToolTipIcon icon_ )
        {
            try
            {
                toolTip1.InitialDelay = 1000;
                toolTip1.IsBalloon = true;
                toolTip1.UseAnimation = true;
                toolTip1.UseFading = true;
                toolTip1.ShowAlways = true;
                toolTip1.ToolTipIcon = icon_;
                toolTip1.ToolTipTitle = title_;

                toolTip1.SetToolTip(panel1, text_);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoBlinkImage::AlgoSetToolTipp()::Error: " + ex.Message);
            }
        }
        #endregion Properties

        #region Private methods
        private void _timer_Tick(object sender, EventArgs e)
        {
            // Each tick flips visibility, so one full on-off cycle takes two intervals, which is
            // one second at 500 ms.
            if (panel1.Visible)
                panel1.Visible = false;
            else
                panel1.Visible = true;
        }
        #endregion
    }
}
