/*
 * Carries the DocumentBase given at construction to event handlers; Doc returns it as object, so
 * handlers must cast it back.
 */
using Calmeto;
using System;

namespace Calmeto
{
    public class DocumentChangedEventArgs : EventArgs
    {

        private DocumentBase doc = null;

        public DocumentChangedEventArgs(DocumentBase document)
        {
            doc = document;
        }

        public object Doc
        {
            get
            { return doc; }
        }

    }
}
