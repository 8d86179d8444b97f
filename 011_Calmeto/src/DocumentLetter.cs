/*
 * Abstract document type that adds a letter text to DocumentBase; the parameterless constructor
 * sets the text to an empty string, while the other stores the given text as is.
 */
using System;

namespace Calmeto
{
    public abstract class DocumentLetter : DocumentBase
    {
        #region variables
        private string _letterText;
        #endregion

        #region constructors
        public DocumentLetter() : base()
        {
            _letterText = "";
        }

        public DocumentLetter(String letterText) : base()
        {
            _letterText = letterText;
        }
        #endregion

        #region properties
        public string LetterText
        {
            get { return _letterText; }
            set { _letterText = value; }
        }
        #endregion
    }
}
