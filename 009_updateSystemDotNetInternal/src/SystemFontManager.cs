using System.Drawing;
using System.Windows.Forms;

namespace updateSystemDotNet.Internal
{
    /// <summary>
    /// Manages whether a font needs to be the system font
    /// </summary>
    internal class systemFontManager
    {
        // Constants
        /// <summary>
        /// Default font for Windows 7
        /// </summary>
        private const string m_systemFontSeven = "Tahoma";
        /// <summary>
        /// Default font for Windows Vista
        /// </summary>
        private const string m_systemFontVista = "Tahoma";
        /// <summary>
        /// Default font for Windows Xp
        /// </summary>
        private const string m_systemFontXp = "Tahoma";

        /// <summary>
        /// Considers form controls for standardization to system font
        /// </summary>
        /// <param name="form">Form on which to have controls standardized</param>
        public systemFontManager(Form form)
        {
            // Only the form's own font is left alone; each top-level control and its children are
            // changed.
            foreach (Control control in form.Controls)
            {
                setFont(control);
            }
        }

        /// <summary>
        /// Considers a specific control for standardization to system font
        /// </summary>
        /// <param name="control">Control for standardization</param>
        public systemFontManager(Control control)
        {
            setFont(control);
        }

        /// <summary>
        /// Changes parent and, if necessary, child controls to system font
        /// </summary>
        /// <param name="control">Control to consider</param>
        private void setFont(Control control)
        {
            float fontSize = control.Font.Size;
            FontStyle fontStyle = control.Font.Style;
            string newFontName = SystemFonts.MessageBoxFont.FontFamily.Name;
            // Skips the change when the control already uses the message box font family, so fonts
            // already correct are not replaced. An empty family name leaves the control's font
            // unchanged.
            if (!string.IsNullOrEmpty(newFontName) && control.Font.FontFamily.Name != newFontName)
            {
                // Only the family changes; size and style come from the old font, so a 9pt bold
                // label stays 9pt bold.
                control.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, fontSize, fontStyle);
            }
            if (control.Controls.Count > 0)
            {
                // Recurses into every nested container, so panels and group boxes inside the form
                // are covered at any depth.
                foreach (Control c in control.Controls)
                {
                    setFont(c);
                }
            }
        }
    }
}
