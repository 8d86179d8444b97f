using System;
using System.IO;

namespace Calmeto.Common
{
    /// <summary>
    /// Keeps the column layout (order, widths, visibility) of the list views between starts: one
    /// file per list in the given folder, holding the bytes of ObjectListView.SaveState.
    /// </summary>
    public class ObjectListColumnsHandler
    {
        private string folder;

        /// <param name="folder_">folder of the state files; created when missing</param>
        public ObjectListColumnsHandler(string folder_)
        {
            folder = folder_;
        }

        /// <summary>
        /// The saved state of the list, or null when none is saved or it can not be read.
        /// </summary>
        private byte[] ReadState(string listName)
        {
            try
            {
                string file = Path.Combine(folder, listName + ".olv");
                if (File.Exists(file))
                    return File.ReadAllBytes(file);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ObjectListColumnsHandler::ReadState(" + listName + "):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return null;
        }

        /// <summary>
        /// Saves the state of the list; null saves nothing.
        /// </summary>
        private void WriteState(string listName, byte[] state)
        {
            try
            {
                if (state == null)
                    return;
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, listName + ".olv"), state);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ObjectListColumnsHandler::WriteState(" + listName + "):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public byte[] GetAllCustomersOlvColumnStates() { return ReadState("AllCustomers"); }
        public void SaveAllCustomersOlvColumnStates(byte[] state) { WriteState("AllCustomers", state); }
        public byte[] GetAllProductsOlvColumnStates() { return ReadState("AllProducts"); }
        public void SaveAllProductsOlvColumnStates(byte[] state) { WriteState("AllProducts", state); }
        public byte[] GetBillDetailsOlvColumnStates() { return ReadState("BillDetails"); }
        public void SaveBillDetailsOlvColumnStates(byte[] state) { WriteState("BillDetails", state); }
        public byte[] GetCreditNoteDetailsOlvColumnStates() { return ReadState("CreditNoteDetails"); }
        public void SaveCreditNoteDetailsOlvColumnStates(byte[] state) { WriteState("CreditNoteDetails", state); }
        public byte[] GetDeliveryNoteDetailsOlvColumnStates() { return ReadState("DeliveryNoteDetails"); }
        public void SaveDeliveryNoteDetailsOlvColumnStates(byte[] state) { WriteState("DeliveryNoteDetails", state); }
        public byte[] GetJobDetailsOlvColumnStates() { return ReadState("JobDetails"); }
        public void SaveJobDetailsOlvColumnStates(byte[] state) { WriteState("JobDetails", state); }
        public byte[] GetOfferDetailsOlvColumnStates() { return ReadState("OfferDetails"); }
        public void SaveOfferDetailsOlvColumnStates(byte[] state) { WriteState("OfferDetails", state); }
        public byte[] GetProductOrderDetailsOlvColumnStates() { return ReadState("ProductOrderDetails"); }
        public void SaveProductOrderDetailsOlvColumnStates(byte[] state) { WriteState("ProductOrderDetails", state); }
    }
}
