/*
 * Extends the WinForms TextBox with three checks: a regular-expression filter on each keystroke, a
 * validity test when focus leaves, and a painted one-pixel border that switches to an error color.
 * Assigning a Mask sets the filter pattern through SetFilter and also picks which parse test
 * CheckFieldContent runs. Both checks record failure in the shared _error flag, which WndProc
 * reads each time it paints the border, and their Refresh calls push the new color to the screen
 * at once. A failed leave check also sets the public error flag, beeps when enabled and sets a
 * balloon tooltip whose text is looked up by key in a caller-supplied Hashtable. Any text change
 * clears the error state again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;

namespace Calmeto
{
    /// <summary>
    /// Selects both the keystroke filter built in SetFilter and the parse test run on leave; None
    /// yields an empty filter, which turns keystroke filtering off.
    /// </summary>
    public enum Mask
    {
        None,
        DateOnly,
        DateAndTime,
        Time,
        Currency,
        Percent,
        Decimal,
        Digit
    }

    /// <summary>
    /// Two error flags are kept: _error only drives the border color, while _errAvailable is the
    /// one callers read through AlgoErrorAvailable.
    /// </summary>
    public class AlgoMaskedTextBox : TextBox
    {
        /// <summary>
        /// Window message ids after which WndProc redraws the border: non-client paint, background
        /// erase and client paint.
        /// </summary>
        private const int WM_NCPAINT = 0x85;
        private const int WM_ERASEBKGND = 0x14;
        private const int WM_PAINT = 0x00f;
        /// <summary>
        /// Set by a failed leave check and cleared by any text change or passing check; assigning
        /// it from outside leaves the border unchanged, since painting follows _error.
        /// </summary>
        bool _errAvailable = false;
        ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// Looked up with the lowercase keys passed to GetToolTipMessage; the constructor replaces
        /// this null with an empty table.
        /// </summary>
        Hashtable _languageStrings = null;

        /// <summary>
        /// Gives WndProc a device context for the whole window, border included; each one taken is
        /// returned through ReleaseDC after drawing.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgnclip, uint fdwOptions);

        [DllImport("user32.dll")]
        static extern int ReleaseDC(IntPtr hwnd, IntPtr hDC);

        private Mask _mask = Mask.None;
        /// <summary>
        /// Pattern tested on each key press; empty disables the test. SetFilter overwrites it
        /// whenever the mask is assigned, so a custom AlgoFilter has to be set after AlgoMasked to
        /// survive.
        /// </summary>
        private string _filter = "";
        /// <summary>
        /// Governs the beep for both rejected keys and failed leave checks.
        /// </summary>
        private bool _playErrorSound = true;
        /// <summary>
        /// When true, an empty field fails the leave check and gets the mask's message.
        /// </summary>
        private bool _inputRequired = false;
        private string _toolTipTitle = "Verlog";
        /// <summary>
        /// Becomes the tooltip's initial delay in milliseconds; it is read only once, in the
        /// constructor.
        /// </summary>
        private int _toolTippDuration = 500;
        private String _toolTippMessage = "";
        private Color _errorBorderColor = Color.Red;
        /// <summary>
        /// Taken from the current visual style's text-box border color when the control is created.
        /// </summary>
        private Color _defaultBorderColor = VisualStyleInformation.TextControlBorder;
        /// <summary>
        /// True while the border should be drawn in the error color; set by a rejected key or a
        /// failed leave check.
        /// </summary>
        private bool _error = false;

        public AlgoMaskedTextBox()
        {
            InitializeComponent();
            // Until callers assign their own table, every message lookup finds no key and returns
            // an empty string.
            _languageStrings = new Hashtable();
       
            _toolTip.IsBalloon = true;
            _toolTip.InitialDelay = _toolTippDuration;
            _toolTip.ShowAlways = false;
            _toolTip.UseFading = true;
            _toolTip.ToolTipIcon = ToolTipIcon.Warning;
            // Registered with an empty message, so nothing is shown until a failed leave check
            // supplies text.
            _toolTip.SetToolTip(this, _toolTippMessage);

            // With the default mask None this leaves the filter empty.
            SetFilter();

            this.KeyPress += new KeyPressEventHandler(algoMaskedTextBox_KeyPress);
            this.Leave += new EventHandler(algoMaskedTextBox_Leave);
            this.TextChanged += new EventHandler(algoMaskedTextBox_TextChanged);
        }

        [Category("Behavior")]
        [Description("Defines the data typ that can be inputed.")]
        public Mask AlgoMasked
        {
            get { return _mask; }
            // Reassigning the mask also replaces the filter, discarding any custom pattern set
            // earlier.
            set { _mask = value; SetFilter(); }
        }

        [Category("Behavior")]
        [Description("Defines the characters that can be inputed using a regular expression.")]
        public string AlgoFilter
        {
            get { return _filter; }
            // Changing the filter leaves the mask alone, so the leave check still follows
            // AlgoMasked.
            set { _filter = value; }
        }

        [Category("Behavior")]
        [Description("Provide audio feedback when an invalid character is typed.")]
        public bool AlgoPlayErrorSound
        {
            get { return _playErrorSound; }
            set { _playErrorSound = value; }
        }

        [Category("Behavior")]
        [Description("Entered information is valid or not.")]
        public bool AlgoErrorAvailable
        {
            get { return _errAvailable; }
            set { _errAvailable = value; }
        }

        [Category("Behavior")]
        [Description("Is Input required or not.")]
        public bool AlgoIsInputRequired
        {
            get { return _inputRequired; }
            set { _inputRequired = value; }
        }

        [Category("Behavior")]
        [Description("Hashtable contains the strings for ToolTip's.")]
        public Hashtable AlgoLanguageStrings
        {
            get { return _languageStrings; }
            set { _languageStrings = value; }
        }

        [Category("Behavior")]
        [Description("In case of invalid input, the ToolTipp will be shown.\nThis property sets/gets the title for ToolTip box.")]
        public string AlgoToolTipTitle
        {
            get { return _toolTipTitle; }
            set { _toolTipTitle = value; }
        }

        /// <summary>
        /// Rejects a key by setting e.Handled, so the character is never inserted, when the text it
        /// would produce fails AlgoFilter. The proposed text replaces the current selection with
        /// the typed character at the caret.
        /// </summary>
        private void algoMaskedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Do not filter if no regular expression given
                if (this.AlgoFilter == null || this.AlgoFilter.Length == 0)
                {
                    _error = false;
                    return;
                }

                // Backspace always passes, so characters can be removed even when the remaining
                // text would not match.
                if (e.KeyChar.ToString() == "\b")
                {
                    _error = false;
                    return;
                }

                string strProposedText = this.Text;
                if (this.SelectionLength > 0)
                {
                    strProposedText = strProposedText.Remove(this.SelectionStart, this.SelectionLength);
                }

                // Example: text "12" with the caret at the end and "a" typed gives "12a". The
                // built-in patterns end in $, so for DateOnly only the last character is tested;
                // 'a' is not in [0-9.] and the key is dropped.
                strProposedText = strProposedText.Insert(this.SelectionStart, e.KeyChar.ToString());

                // A malformed custom pattern throws here; the catch then shows a message box, and
                // because Handled is still false the key is accepted.
                Regex re = new Regex(this.AlgoFilter);
                if (!re.IsMatch(strProposedText))
                {
                    _error = true;
                    if (_playErrorSound) SystemSounds.Beep.Play();
                    // Refresh forces a repaint, so WndProc redraws the border in the error color
                    // immediately.
                    this.Refresh();
                    e.Handled = true;
                    return;
                }
                else
                {
                    // A matching key clears an earlier rejection, so the border returns to the
                    // default color.
                    _error = false;
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoMaskedTextBox::KeyPress::Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on every edit, whether typed, pasted or assigned in code, including the
        /// reformatting done by CheckFieldContent. It wipes both error flags and the tooltip
        /// message, so an error stays visible only until the text next changes.
        /// </summary>
        private void algoMaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _errAvailable = false;
                _error = false;
                _toolTip.ToolTipTitle = _toolTipTitle;
                _toolTip.SetToolTip(this, "");
                _toolTip.SetToolTip(this, "");
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoMaskedTextBox::TextChanged::Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Also wired to LostFocus in InitializeComponent, so the check runs for both events.
        /// </summary>
        private void algoMaskedTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                CheckFieldContent();
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoMaskedTextBox::Leave::Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Validates the whole text for the current mask, reformats dates, times and currency on
        /// success, then updates the flags, border and tooltip. Reformatting assigns Text, which
        /// fires TextChanged and clears the error state, so the final success or failure block must
        /// run after the switch for its state to stick.
        /// </summary>
        private void CheckFieldContent()
        {
            bool bOk = false;
            string strToolTipMessage = "";

            try
            {
                // Non-empty text is parsed according to the mask; empty text fails only when input
                // is required.
                if (this.Text.Length > 0)
                {
                    switch (_mask)
                    {
                        case Mask.DateAndTime:
                            {
                                bOk = IsDate(this.Text);
                                if (!bOk) strToolTipMessage = GetToolTipMessage("dateandtime");
                                break;
                            }
                        case Mask.DateOnly:
                            {
                                bOk = IsDate(this.Text);
                                // On success the text is rewritten as a short date in the current
                                // culture.
                                if (!bOk) strToolTipMessage = GetToolTipMessage("dateonly"); else this.Text = Convert.ToDateTime(this.Text).ToShortDateString();
                                break;
                            }
                        case Mask.Time:
                            {
                                bOk = IsDate(this.Text);
                                // In .NET a time-only string parses onto today's date, so it falls
                                // inside IsDate's year range; on success the text is rewritten as
                                // a long time string.
                                if (!bOk) strToolTipMessage = GetToolTipMessage("time"); else this.Text = Convert.ToDateTime(this.Text).ToLongTimeString();
                                break;
                            }
                        case Mask.Currency:
                            {
                                bOk = IsCurrency(this.Text);
                                // N2 gives group separators and two decimals in the current
                                // culture; if the conversion throws, zero is shown in the same
                                // format.
                                if (!bOk) strToolTipMessage = GetToolTipMessage("currency"); else { try { this.Text = string.Format("{0:N2}", Convert.ToDecimal(this.Text)); } catch (Exception) { this.Text = string.Format("{0:N2}", 0); } }
                                break;
                            }
                        case Mask.Decimal:
                            {
                                bOk = IsCurrency(this.Text);
                                if (!bOk) strToolTipMessage = GetToolTipMessage("decimal");
                                break;
                            }
                        case Mask.Digit:
                            {
                                // Decimal and Digit share the decimal parse, so the leave check
                                // accepts whatever decimal.TryParse accepts; only their keystroke
                                // filters differ.
                                bOk = IsCurrency(this.Text);
                                if (!bOk) strToolTipMessage = GetToolTipMessage("digit");
                                break;
                            }
                        case Mask.Percent:
                            {
                                bOk = IsPercent(this.Text);
                                if (!bOk) strToolTipMessage = GetToolTipMessage("percent");
                                break;
                            }
                        default:
                            {
                                // With no mask, any non-empty text passes.
                                bOk = true;
                                strToolTipMessage = "";
                                break;
                            }
                    }
                }
                else
                {
                    if (_inputRequired)
                    {
                        // A required but empty field always fails, with the message for its mask.
                        bOk = false;
                        switch (_mask)
                        {
                            case Mask.DateAndTime:
                                {
                                    strToolTipMessage = GetToolTipMessage("dateandtime");
                                    break;
                                }
                            case Mask.DateOnly:
                                {
                                    strToolTipMessage = GetToolTipMessage("dateonly");
                                    break;
                                }
                            case Mask.Time:
                                {
                                    strToolTipMessage = GetToolTipMessage("time");
                                    break;
                                }
                            case Mask.Currency:
                                {
                                    strToolTipMessage = GetToolTipMessage("currency");
                                    // Convert.ToDecimal throws on empty text, so the field is
                                    // filled with zero in N2 format while the check still fails.
                                    try { this.Text = string.Format("{0:N2}", Convert.ToDecimal(this.Text)); } catch (Exception) { this.Text = string.Format("{0:N2}", 0); }
                                    break;
                                }
                            case Mask.Decimal:
                                {
                                    strToolTipMessage = GetToolTipMessage("decimal");
                                    break;
                                }
                            case Mask.Digit:
                                {
                                    strToolTipMessage = GetToolTipMessage("digit");
                                    break;
                                }
                            case Mask.Percent:
                                {
                                    strToolTipMessage = GetToolTipMessage("percent");
                                    break;
                                }
                            default:
                                {
                                    // Text is known to be empty here, so the else branch always
                                    // runs and the "none" message is used.
                                    if (this.Text.Length > 0) { bOk = true; strToolTipMessage = ""; }
                                    else { bOk = false; strToolTipMessage = GetToolTipMessage("none"); }
                                    break;
                                };
                        }
                    }
                    else
                    {
                        // An empty optional field is valid.
                        bOk = true;
                    }
                }

                if (bOk)
                {
                    _errAvailable = false;
                    _error = false;
                    _toolTip.ToolTipTitle = _toolTipTitle;
                    _toolTip.SetToolTip(this, "");
                    _toolTip.SetToolTip(this, "");
                    this.Refresh();
                }
                else
                {
                    _error = true;
                    // _error colors the border and _errAvailable reports the failure to callers.
                    _errAvailable = true;
                    if (_playErrorSound) System.Media.SystemSounds.Beep.Play();
                    _toolTip.ToolTipTitle = _toolTipTitle;
                    _toolTip.SetToolTip(this, "");
                    // GetToolTipMessage returns an empty string for a missing key.
                    _toolTip.SetToolTip(this, strToolTipMessage);
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("AlgoMaskedTextBox::CheckFieldContent::Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps the mask to one character class anchored at the end of the text. The first if-chain
        /// covers the date masks and the second covers the rest; no branch of the second matches a
        /// date mask, so the date filter set by the first survives.
        /// </summary>
        private void SetFilter()
        {
            try
            {
                if (_mask == Mask.DateAndTime) _filter = @"[0-9\.\:\ ]$"; else if (_mask == Mask.DateOnly) _filter = @"[0-9\.]$";
                if (_mask == Mask.Time) _filter = @"[0-9\:]$"; else if (_mask == Mask.Decimal) _filter = @"[-?0-9\,\.]$"; else if (_mask == Mask.Currency) _filter = @"[-?0-9\,\.]$"; else if (_mask == Mask.Digit) _filter = @"[0-9]$"; else if (_mask == Mask.Percent) _filter = @"[-?0-9\,\.]$"; else if (_mask == Mask.None) _filter = "";
            }
            catch (Exception)
            {
                _filter = "";
            }
        }

        /// <summary>
        /// Unlike the keystroke check, this tests the current text as a whole against the given
        /// pattern; an invalid pattern makes the Regex constructor throw, and the method returns
        /// false.
        /// </summary>
        private bool FieldContensOkOnLeave(string filter_)
        {
            bool isOk = false;
            try
            {
                string strProposedText = this.Text;

                Regex re = new Regex(filter_);
                if (re.IsMatch(strProposedText))
                {
                    isOk = true;
                }
                else
                {
                    isOk = false;
                }
            }
            catch (Exception)
            {
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Accepts text that DateTime.TryParse reads in the current culture and whose year lies
        /// between 1901 and 2099. A failed parse leaves dt at DateTime.MinValue, year 1, so it
        /// fails the range test without the return value being checked.
        /// </summary>
        public bool IsDate(string value)
        {
            try
            {
                DateTime dt = new DateTime();
                DateTime.TryParse(value, out dt);
                if (dt.Year > 1900 && dt.Year < 2100) return true; else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts whatever decimal.TryParse reads with the default number style and current
        /// culture, such as a sign, group separators and a decimal point; no range is enforced.
        /// </summary>
        public bool IsCurrency(string value)
        {

            try
            {
                decimal number;
                if (decimal.TryParse(value, out number)) return true; else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Requires a parse plus the range 0 to 100 inclusive: "100" passes, while "101", "-1" and
        /// unparsable text fail.
        /// </summary>
        public bool IsPercent(string value)
        {
            try
            {
                decimal number;

                if (decimal.TryParse(value, out number))
                {
                    if (number >= 0 && number <= 100) return true; else return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string for a missing key, or for a null table through the caught
        /// exception; values that are not strings are converted with ToString.
        /// </summary>
        private string GetToolTipMessage(string key_)
        {
            string strRet = "";
            try
            {
                if (_languageStrings.ContainsKey(key_)) strRet = _languageStrings[key_].ToString();
            }
            catch (Exception)
            {
                strRet = "";
            }
            return strRet;
        }

        /// <summary>
        /// Lets the TextBox paint normally first, then draws a one-pixel border after each of the
        /// three paint messages, so the color always matches _error at the moment of painting.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_NCPAINT || m.Msg == WM_ERASEBKGND || m.Msg == WM_PAINT)
            {
                // The region argument of 1 together with flags 0x21 requests a device context for
                // the whole window, including the non-client border. Outside Windows there is no
                // user32.dll: there the control's own Graphics is used and no DC is taken.
                bool onWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                IntPtr cb = onWindows ? GetDCEx(m.HWnd, (IntPtr)1, 0x21) : m.HWnd;
                if (cb != IntPtr.Zero)
                {
                    System.Drawing.Graphics g = onWindows ? System.Drawing.Graphics.FromHdc(cb) : this.CreateGraphics();
                    System.Drawing.Color br;

                    if (_error) br = _errorBorderColor; else br = _defaultBorderColor;

                    // With the window DC, the origin is the window's top-left corner, so the
                    // full-size rectangle puts the line on the outermost pixels rather than inside
                    // the client area.
                    System.Drawing.Rectangle rc = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);

                    ControlPaint.DrawBorder(g, rc, br, ButtonBorderStyle.Solid);
                    m.Result = (IntPtr)1;

                    // The DC from GetDCEx exists only on Windows; elsewhere only the Graphics is
                    // disposed.
                    if (onWindows) ReleaseDC(m.HWnd, cb);
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// Hooks LostFocus to the same handler as Leave; ResumeLayout(false) ends the suspension
        /// without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlgoMaskedTextBox
            // 
            this.LostFocus += new System.EventHandler(this.algoMaskedTextBox_Leave);
            this.ResumeLayout(false);

        }
    }

}
