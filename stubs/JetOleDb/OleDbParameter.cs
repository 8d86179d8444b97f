// Stand-in for the Jet 4.0 OLE DB provider over SQLite: a command parameter and the parameter list.
// Jet binds them by position; the names are only labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace JetOleDb
{
    public sealed class OleDbParameter
    {
        internal OleDbType? oleDbType;
        internal DbType? dbType;

        public OleDbParameter() { }

        // The name is only a label: Jet binds by position.
        public OleDbParameter(string name, object value)
        {
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            oleDbType = dataType;
        }

        public object Value { get; set; }

        public DbType DbType
        {
            get { return dbType ?? DbType.Object; }
            set { dbType = value; oleDbType = null; }
        }
    }

    public sealed class OleDbParameterCollection : IEnumerable<OleDbParameter>
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null) throw new ArgumentNullException("value");
            items.Add(value);
            return value;
        }

        public void Clear() { items.Clear(); }

        internal int Count { get { return items.Count; } }

        internal OleDbParameter this[int index] { get { return items[index]; } }

        public IEnumerator<OleDbParameter> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
