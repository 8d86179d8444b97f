using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Base of the program's forms: SetTexts puts the texts of the chosen language on the form.
    /// </summary>
    public class AlgoForm : Form
    {
        /// <summary>
        /// Lets SetTexts run again on the GUI thread through Invoke.
        /// </summary>
        protected delegate void SetTextsDelegate();

        public AlgoForm()
        {
        }

        /// <summary>
        /// Mono raises Load while it still creates a visible window, before the form knows its thread:
        /// the threads that Load starts then see no InvokeRequired and touch the controls themselves.
        /// The window is made before it is shown, so Load's threads go through Invoke.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && !IsHandleCreated && !IsDisposed)
                CreateHandle();
            base.SetVisibleCore(value);
        }

        /// <summary>
        /// Sets the texts of all controls from the language file, under the keys
        /// "&lt;form name&gt;_&lt;control name&gt;". Forms override it to set their own texts.
        /// </summary>
        public virtual void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts), new object[] { });
                    return;
                }
                // Without a language nothing is read and the designer texts stay.
                if (ClsGlobal.cLanguage != null)
                    ClsGlobal.SetTextsRecursively(this, this.Name + "_");
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AlgoForm::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    }
}
