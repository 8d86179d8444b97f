/*
 * Event data pairing one state from a fixed set with a text message, both set once by the
 * constructor and then only readable.
 */
namespace Calmeto
{
    using System;

    /// <summary>
    /// Summary description for ClsDllEventArgs.
    /// </summary>
    public class ClsDllEventArgs : System.EventArgs
    {
        private DllEventState _state = DllEventState.None;
        private string _msg = "";
        public enum DllEventState
        {
            RefreshInfoCenter,
            Ok, 
            LanguageChanged,
            DataChanged,
            Closed,
            Error,
            NotLicenced,
            ActivateDbBackupChanged,
            OpenBillsChanged,
            None
        }

        /// <summary>
        /// Stores both arguments unchecked, so a null msg_ makes Message return null and replaces
        /// the empty-string default.
        /// </summary>
        public ClsDllEventArgs(DllEventState mes_, string msg_)
        {
            _state = mes_;
            _msg   = msg_;
        }

        public DllEventState StateInfo
        {
            get
            {
                return _state;
            }
        }

        public string Message
        {
            get
            {
                return _msg;
            }
        }
    }
}
