using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Base of the function plug-ins (DLL\verlogDLL_*.dll). The main window creates each public
    /// class derived directly from this one, registers it under NameVerlogDLL and calls Show or
    /// ShowAlternate from its buttons. The plug-in reports back through DLLEvent.
    /// </summary>
    public class VerlogDLL : UserControl
    {
        private string _nameVerlogDLL = "";
        private string _dllName = "";

        /// <summary>
        /// Raised by the plug-in (OnDllEvent) to tell the main window about its state.
        /// </summary>
        public event DLLEventHandler DLLEvent;

        public VerlogDLL()
        {
        }

        /// <summary>
        /// The key of the plug-in: one of the cConfig.DllName* values.
        /// </summary>
        public string NameVerlogDLL
        {
            get { return _nameVerlogDLL; }
            set { _nameVerlogDLL = value; }
        }

        /// <summary>
        /// The plug-in's own name.
        /// </summary>
        public string DllName
        {
            get { return _dllName; }
            set { _dllName = value; }
        }

        /// <summary>
        /// Raises DLLEvent with the given state.
        /// </summary>
        protected void OnDllEvent(ClsDllEventArgs e)
        {
            DLLEventHandler handler = DLLEvent;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Opens the plug-in's main window. The plug-ins override it.
        /// </summary>
        public new virtual void Show()
        {
        }

        /// <summary>
        /// Opens the plug-in's second entry (for example a new document). By default Show.
        /// </summary>
        public virtual void ShowAlternate()
        {
            Show();
        }

        /// <summary>
        /// Opens the plug-in with the given object (a document); existingObject tells whether the
        /// object is already stored. By default Show.
        /// </summary>
        public virtual void ShowAlternate(object obj, bool existingObject)
        {
            Show();
        }

        /// <summary>
        /// As ShowAlternate(object, bool), for a document made from other documents: the kind and
        /// the numbers of the source documents. By default the source documents are not used.
        /// </summary>
        public virtual void ShowAlternate(object obj, bool existingObject, Documents kindOfSourceDocuments, List<long> sourceDocumentNumbers)
        {
            ShowAlternate(obj, existingObject);
        }
    }
}
