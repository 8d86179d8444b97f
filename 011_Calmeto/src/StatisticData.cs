/*
 * Offers GetBusinessPrognosisList, which returns the list of BusinessPrognosisLine it creates, or
 * null after logging if its try block throws.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public class StatisticData
    {
        public StatisticData()
        {
        }

        public List<BusinessPrognosisLine> GetBusinessPrognosisList(DateTime startDate, DateTime endDate, ClsGlobal.TimeView timeView, string connectionString)
        {
            List<BusinessPrognosisLine> bPLine = new List<BusinessPrognosisLine>();

            try
            {
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("DocumentCreditNote::GetAllCreditNotes(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null, unlike the empty list, tells callers the call failed.
                bPLine = null;
            }
            return bPLine;
        }
    }
}
