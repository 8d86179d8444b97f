// Stand-in for the Jet 4.0 OLE DB provider over SQLite: values on their way into and out of SQLite,
// kept as Jet keeps them (Yes/No 1/0, dates as text that sorts, DateTime.MinValue = 30.12.1899).
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace JetOleDb
{
    internal static class JetValue
    {
        /// <summary>Jet's day zero: what an OLE date 0 (and so DateTime.MinValue) stands for.</summary>
        public static readonly DateTime DayZero = new DateTime(1899, 12, 30);

        /// <summary>How dates are stored: ISO text that compares in date order and that Mono.Data.Sqlite reads back.</summary>
        public static string DateText(DateTime d)
        {
            if (d == DateTime.MinValue) d = DayZero;
            // OLE dates hold milliseconds at most
            d = new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerMillisecond);
            return d.ToString("yyyy-MM-dd HH:mm:ss.FFF", CultureInfo.InvariantCulture);
        }

        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");
        static readonly string[] StoredFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };

        /// <summary>A parameter value as Jet would take it for the given OLE DB type.</summary>
        public static object ToDb(object value, OleDbType? oleDbType, DbType? dbType)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (oleDbType == OleDbType.Empty) return DBNull.Value;
            Type target = null;
            if (oleDbType.HasValue)
            {
                switch (oleDbType.Value)
                {
                    case OleDbType.BigInt: target = typeof(long); break;
                    case OleDbType.Boolean: target = typeof(bool); break;
                    case OleDbType.Currency: target = typeof(decimal); break;
                    case OleDbType.Date: target = typeof(DateTime); break;
                    case OleDbType.Double: target = typeof(double); break;
                    case OleDbType.Integer: target = typeof(int); break;
                    case OleDbType.Single: target = typeof(float); break;
                }
            }
            else if (dbType.HasValue)
            {
                switch (dbType.Value)
                {
                    case DbType.Int64: target = typeof(long); break;
                    case DbType.Int32: target = typeof(int); break;
                    case DbType.Int16: target = typeof(short); break;
                    case DbType.Boolean: target = typeof(bool); break;
                    case DbType.Currency:
                    case DbType.Decimal: target = typeof(decimal); break;
                    case DbType.Date:
                    case DbType.DateTime: target = typeof(DateTime); break;
                    case DbType.Double: target = typeof(double); break;
                    case DbType.Single: target = typeof(float); break;
                    case DbType.String: target = typeof(string); break;
                }
            }
            if (value is Enum) value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (target != null && value.GetType() != target)
                value = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);

            if (value is bool) return (bool)value ? 1L : 0L;
            if (value is DateTime) return DateText((DateTime)value);
            if (value is decimal) return (double)(decimal)value;
            if (value is float) return (double)(float)value;
            if (value is char || value is Guid) return value.ToString();
            if (value is TimeSpan) return DateText(DayZero + (TimeSpan)value);
            if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is ulong) return Convert.ToDecimal(value) <= long.MaxValue ? (object)Convert.ToInt64(value) : Convert.ToDouble(value);
            return value;
        }

        /// <summary>A value read from SQLite as Jet would hand it out for the column's declared type.</summary>
        public static object FromDb(object value, string declaredType)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            // an expression over a date column (MAX(datum)) comes without a type: a stored date is a date
            if (string.IsNullOrEmpty(declaredType) && value is string && StoredDate.IsMatch((string)value))
                return DateTime.ParseExact((string)value, StoredFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            string type = (declaredType ?? "").ToUpperInvariant();
            int paren = type.IndexOf('(');
            if (paren >= 0) type = type.Substring(0, paren);
            type = type.Trim();
            try
            {
                switch (type)
                {
                    case "COUNTER":
                    case "AUTOINCREMENT":
                    case "LONG":
                    case "INTEGER":
                    case "INT":
                        {
                            long l = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                            return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                        }
                    case "SHORT":
                    case "SMALLINT":
                        return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                    case "BYTE":
                        return Convert.ToByte(value, CultureInfo.InvariantCulture);
                    case "SINGLE":
                    case "REAL":
                        return Convert.ToSingle(value, CultureInfo.InvariantCulture);
                    case "CURRENCY":
                    case "MONEY":
                        return Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), 4);
                    case "YESNO":
                    case "BIT":
                    case "LOGICAL":
                        return value is bool ? value : Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                    case "DATE":
                    case "DATETIME":
                    case "TIME":
                        {
                            if (value is DateTime) return value;
                            DateTime d;
                            return TryDate(value, out d) ? (object)d : value;
                        }
                }
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
            return value;
        }

        /// <summary>Reads a stored date (ISO text) or a date written in the current culture.</summary>
        public static bool TryDate(object value, out DateTime date)
        {
            date = DateTime.MinValue;
            if (value == null || value is DBNull) return false;
            if (value is DateTime) { date = (DateTime)value; return true; }
            if (value is double || value is long)
            {
                double oa = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if (oa > -657435 && oa < 2958466) { date = DateTime.FromOADate(oa); return true; }
                return false;
            }
            string s = value.ToString().Trim();
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
        }
    }
}
