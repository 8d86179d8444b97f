// Stand-in for the Jet 4.0 OLE DB provider over SQLite: the error the provider raises.
using System;
using System.Data.Common;

namespace JetOleDb
{
    public sealed class OleDbException : DbException
    {
        /// <summary>E_FAIL, the HRESULT Jet gives most of its errors.</summary>
        internal const int E_FAIL = unchecked((int)0x80004005);
        /// <summary>DB_E_PARAMNOTOPTIONAL: "No value given for one or more required parameters."</summary>
        internal const int DB_E_PARAMNOTOPTIONAL = unchecked((int)0x80040E10);

        internal OleDbException(string message, int errorCode, Exception inner = null)
            : base(message, inner)
        {
            HResult = errorCode;
        }

        public override int ErrorCode { get { return HResult; } }
    }
}
