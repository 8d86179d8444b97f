/*
 * Opens an OLE DB connection from a given connection string and returns it already open, or logs
 * the error and returns null on any exception. A static flag records whether the most recent call
 * failed with an OLE DB provider exception.
 */
using System;
using JetOleDb;

namespace Calmeto
{
    public class ClsSqlConnection
    {
        #region Properties
        public static bool IsOleDbExceptionOccured
        {
            get; private set;
        }
        #endregion

        #region Methods
        public static OleDbConnection GetConnection(string connectionStr_)
        {
            OleDbConnection msSqlConnection = null;
            // The flag is reset on every call, so it describes only this attempt.
            IsOleDbExceptionOccured = false;
            try
            {
                msSqlConnection = new OleDbConnection();
                msSqlConnection.ConnectionString = connectionStr_;
                msSqlConnection.Open();
                return msSqlConnection;
            }
            catch (OleDbException oe)
            {
                IsOleDbExceptionOccured = true;
                ClsLog.Instance.LOG_ERR("ClsSqlConnection::GetConnection::Error: Connection to the database can not be created. " + oe.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                ClsLog.Instance.LOG_ERR("ClsSqlConnection::GetConnection::Error: " + oe.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("ClsSqlConnection::GetConnection::Error: " + e.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
        }
        #endregion
    }
}
