/*
 * Event data that carries a DocumentTableOffer to handlers through the settable Offer property.
 */
using System;

namespace Calmeto
{
    public class TextOfferReportEventArgs : EventArgs
    {
        public TextOfferReportEventArgs(DocumentTableOffer dto)
        {
            this.dto = dto;
        }

        public DocumentTableOffer Offer
        {
            get { return dto; }
            set { dto = value; }
        }
        private DocumentTableOffer dto;
    }
}
