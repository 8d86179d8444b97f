/*
 * Two immutable event-argument types: one carries three message texts for an update notice, and
 * the other carries a single yes/no result. Both are filled only through their constructors and
 * expose read-only properties.
 */
using System;

namespace Calmeto
{
    public class UpdateAvailableEventArgs : EventArgs
    {
        #region private class member variabls

        private string messageOnTop = "";
        private string messageTextBox = "";
        private string messageInstallQuestion = "";

        #endregion

        #region constructors
        /// <summary>
        /// The arguments are stored as given, so a null argument replaces the empty-string default.
        /// </summary>
        public UpdateAvailableEventArgs(string msgOnTop, string msgTextBox, string installQuestion)
        {
            this.messageOnTop = msgOnTop;
            this.messageTextBox = msgTextBox;
            this.messageInstallQuestion = installQuestion;
        }
        #endregion

        #region public properties 

        public string MessageOnTop
        {
            get { return this.messageOnTop; }
        }

        public string MessageTextBox
        {
            get { return this.messageTextBox; }
        }

        public string MessageInstallQuestion
        {
            get { return this.messageInstallQuestion; }
        }
        #endregion
    }

    public class UpdateInstallCustomerResultEventArgs : EventArgs
    {
        #region private class member variabls

        /// <summary>
        /// Stays false unless the constructor is passed true; there is no setter.
        /// </summary>
        private bool _result = false;

        #endregion

        #region constructors
        public UpdateInstallCustomerResultEventArgs(bool result)
        {
            this._result = result;
        }
        #endregion

        #region public properties 

        public bool Result
        {
            get { return this._result; }
        }

        #endregion
    }
}
