using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// A small modal dialog that asks for one line of text.
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// Shows the dialog. OK returns the entered text in value; Cancel returns an empty string.
        /// With a result type other than Any, OK is accepted only when the text converts to that
        /// type in the current culture.
        /// </summary>
        public static DialogResult ShowDialog(string title, string prompt, out string value, InputBoxResultType resultType = InputBoxResultType.Any)
        {
            value = "";
            using (Form form = new Form())
            using (Label label = new Label())
            using (TextBox textBox = new TextBox())
            using (Button buttonOk = new Button())
            using (Button buttonCancel = new Button())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(400, 120);

                label.Text = prompt;
                label.SetBounds(10, 10, 380, 40);
                textBox.SetBounds(10, 55, 380, 20);
                buttonOk.Text = "OK";
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.SetBounds(234, 88, 75, 23);
                buttonCancel.Text = "Abbrechen";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.SetBounds(315, 88, 75, 23);

                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                // A text that does not fit the type keeps the dialog open.
                form.FormClosing += delegate (object sender, FormClosingEventArgs e)
                {
                    if (form.DialogResult == DialogResult.OK && !IsValid(textBox.Text, resultType))
                    {
                        MessageBox.Show(form, prompt, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                    }
                };

                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                    value = textBox.Text;
                return result;
            }
        }

        /// <summary>
        /// Does the text convert to the given type? An empty text counts as no entry and passes.
        /// </summary>
        private static bool IsValid(string text, InputBoxResultType resultType)
        {
            if (text.Length == 0)
                return true;
            try
            {
                switch (resultType)
                {
                    case InputBoxResultType.Boolean: Convert.ToBoolean(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Byte: Convert.ToByte(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Char: Convert.ToChar(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Date: Convert.ToDateTime(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Decimal: Convert.ToDecimal(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Double: Convert.ToDouble(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Float: Convert.ToSingle(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Int16: Convert.ToInt16(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Int32: Convert.ToInt32(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.Int64: Convert.ToInt64(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.UInt16: Convert.ToUInt16(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.UInt32: Convert.ToUInt32(text, CultureInfo.CurrentCulture); break;
                    case InputBoxResultType.UInt64: Convert.ToUInt64(text, CultureInfo.CurrentCulture); break;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
