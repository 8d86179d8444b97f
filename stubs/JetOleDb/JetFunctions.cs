// Stand-in for the Jet 4.0 OLE DB provider over SQLite: the Jet functions the program's SQL calls
// (Year, Month, Day, DatePart, DateValue, Format, CLng, CInt, CStr, UCase), plus Jet's text
// comparison without case (NOCASE, LIKE) and an exact SUM, registered with SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    internal static class JetFunctions
    {
        static bool registered;
        static readonly object gate = new object();

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                foreach (var type in new[] { typeof(YearFunction), typeof(MonthFunction), typeof(DayFunction), typeof(DatePartFunction),
                    typeof(DateValueFunction), typeof(FormatFunction), typeof(CLngFunction), typeof(CIntFunction), typeof(CStrFunction),
                    typeof(UCaseFunction), typeof(LikeFunction), typeof(SumFunction), typeof(NoCaseCollation) })
                    SqliteFunction.RegisterFunction(type);
                registered = true;
            }
        }

        internal static bool IsNull(object v) { return v == null || v is DBNull; }

        internal static DateTime? Date(object v)
        {
            DateTime d;
            return JetValue.TryDate(v, out d) ? d : (DateTime?)null;
        }

        internal static object Number(object v)
        {
            if (v is long || v is double) return v;
            double d;
            if (v is string && double.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (v is string && double.TryParse((string)v, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return null;
        }

        internal static object Whole(object v, long min, long max)
        {
            if (IsNull(v)) return DBNull.Value;
            var n = Number(v);
            if (n == null) return DBNull.Value;
            // Jet rounds halves to even
            double r = Math.Round(Convert.ToDouble(n, CultureInfo.InvariantCulture), MidpointRounding.ToEven);
            if (r < min || r > max) return DBNull.Value;
            return (long)r;
        }

        internal static string Text(object v)
        {
            if (v is double) return ((double)v).ToString(CultureInfo.CurrentCulture);
            if (v is long) return ((long)v).ToString(CultureInfo.InvariantCulture);
            if (v is byte[]) return Encoding.Unicode.GetString((byte[])v);
            return v.ToString();
        }

        /// <summary>Jet's (VBA) Format for dates and numbers.</summary>
        internal static object Format(object v, string format)
        {
            if (IsNull(v)) return DBNull.Value;
            string f = (format ?? "").Trim();
            string key = f.ToLowerInvariant();
            var culture = CultureInfo.CurrentCulture;
            DateTime? date = v is string ? Date(v) : null;
            var number = v is string ? null : Number(v);
            if (date == null && number == null && v is string && key.Length > 0 && !IsDateFormat(key)) number = Number(v);
            if (date != null)
            {
                DateTime d = date.Value;
                switch (key)
                {
                    case "":
                    case "general date": return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", culture) : d.ToString("G", culture);
                    case "long date": return d.ToString("D", culture);
                    case "medium date": return d.ToString("dd-MMM-yy", culture);
                    case "short date": return d.ToString("d", culture);
                    case "long time": return d.ToString("T", culture);
                    case "medium time": return d.ToString("hh:mm tt", culture);
                    case "short time": return d.ToString("HH:mm", culture);
                }
                return d.ToString(DatePattern(f), culture);
            }
            if (number != null)
            {
                double x = Convert.ToDouble(number, CultureInfo.InvariantCulture);
                switch (key)
                {
                    case "":
                    case "general number": return number is long ? ((long)number).ToString(culture) : x.ToString(culture);
                    case "currency": return x.ToString("C", culture);
                    case "fixed": return x.ToString("F2", culture);
                    case "standard": return x.ToString("N2", culture);
                    case "percent": return (x * 100).ToString("F2", culture) + "%";
                    case "scientific": return x.ToString("0.00E+00", culture);
                    case "yes/no": return x != 0 ? "Yes" : "No";
                    case "true/false": return x != 0 ? "True" : "False";
                    case "on/off": return x != 0 ? "On" : "Off";
                }
                return x.ToString(f, culture);
            }
            return Text(v);
        }

        static bool IsDateFormat(string f)
        {
            return f.EndsWith(" date") || f.EndsWith(" time") || f.Contains("yy") || f.Contains("dd") || f.Contains("hh") || f.Contains("nn");
        }

        /// <summary>VBA date pattern → .NET: m is month (minute after h), n is minute.</summary>
        static string DatePattern(string f)
        {
            var sb = new StringBuilder();
            bool afterHour = false;
            for (int i = 0; i < f.Length; i++)
            {
                char c = f[i];
                int run = 1;
                while (i + run < f.Length && char.ToLowerInvariant(f[i + run]) == char.ToLowerInvariant(c)) run++;
                char lc = char.ToLowerInvariant(c);
                string part = f.Substring(i, run);
                switch (lc)
                {
                    case 'm': sb.Append(afterHour && run <= 2 ? part.ToLowerInvariant() : new string('M', run)); afterHour = false; break;
                    case 'n': sb.Append(new string('m', run)); break;
                    case 'h': sb.Append(new string('H', run)); afterHour = true; break;
                    case 'y':
                    case 'd':
                    case 's': sb.Append(part.ToLowerInvariant()); if (lc != 's') afterHour = false; break;
                    case '/': sb.Append("/"); break;
                    case ':': sb.Append(":"); break;
                    default:
                        sb.Append(char.IsLetter(c) ? "'" + part + "'" : part);
                        break;
                }
                i += run - 1;
            }
            return sb.ToString();
        }

        internal static object DatePart(string interval, object v)
        {
            var d = Date(v);
            if (d == null) return DBNull.Value;
            DateTime x = d.Value;
            var first = DayOfWeek.Sunday;
            switch ((interval ?? "").ToLowerInvariant())
            {
                case "yyyy": return (long)x.Year;
                case "q": return (long)((x.Month - 1) / 3 + 1);
                case "m": return (long)x.Month;
                case "y": return (long)x.DayOfYear;
                case "d": return (long)x.Day;
                case "w": return (long)(((int)x.DayOfWeek - (int)first + 7) % 7 + 1);
                case "ww": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, first);
                case "h": return (long)x.Hour;
                case "n": return (long)x.Minute;
                case "s": return (long)x.Second;
            }
            return DBNull.Value;
        }

        static readonly Dictionary<string, Regex> likes = new Dictionary<string, Regex>();

        /// <summary>Jet LIKE (ANSI-92 wildcards as OLE DB uses them: % _ [list]), without case.</summary>
        internal static object Like(object pattern, object value)
        {
            if (IsNull(pattern) || IsNull(value)) return DBNull.Value;
            string p = Text(pattern);
            Regex re;
            lock (likes)
            {
                if (!likes.TryGetValue(p, out re))
                {
                    var sb = new StringBuilder("^");
                    for (int i = 0; i < p.Length; i++)
                    {
                        char c = p[i];
                        if (c == '%') sb.Append("[\\s\\S]*");
                        else if (c == '_') sb.Append("[\\s\\S]");
                        else if (c == '[' && p.IndexOf(']', i + 1) > i)
                        {
                            int e = p.IndexOf(']', i + 1);
                            string set = p.Substring(i + 1, e - i - 1);
                            if (set.StartsWith("!")) set = "^" + set.Substring(1);
                            sb.Append("[" + set.Replace("\\", "\\\\") + "]");
                            i = e;
                        }
                        else sb.Append(Regex.Escape(c.ToString()));
                    }
                    sb.Append("$");
                    re = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                    likes[p] = re;
                }
            }
            return re.IsMatch(Text(value)) ? 1L : 0L;
        }
    }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class YearFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = JetFunctions.Date(args[0]); return d == null ? (object)DBNull.Value : (long)d.Value.Year; }
    }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class MonthFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = JetFunctions.Date(args[0]); return d == null ? (object)DBNull.Value : (long)d.Value.Month; }
    }

    [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class DayFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = JetFunctions.Date(args[0]); return d == null ? (object)DBNull.Value : (long)d.Value.Day; }
    }

    [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class DatePartFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.DatePart(args[0] as string, args[1]); }
    }

    [SqliteFunction(Name = "DATEVALUE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class DateValueFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = JetFunctions.Date(args[0]); return d == null ? (object)DBNull.Value : JetValue.DateText(d.Value.Date); }
    }

    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FormatFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.Format(args[0], JetFunctions.IsNull(args[1]) ? "" : args[1].ToString()); }
    }

    [SqliteFunction(Name = "CLNG", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class CLngFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.Whole(args[0], int.MinValue, int.MaxValue); }
    }

    [SqliteFunction(Name = "CINT", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class CIntFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.Whole(args[0], short.MinValue, short.MaxValue); }
    }

    [SqliteFunction(Name = "CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class CStrFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.IsNull(args[0]) ? (object)DBNull.Value : JetFunctions.Text(args[0]); }
    }

    [SqliteFunction(Name = "UCASE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class UCaseFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.IsNull(args[0]) ? (object)DBNull.Value : JetFunctions.Text(args[0]).ToUpper(CultureInfo.CurrentCulture); }
    }

    // SQLite calls like(pattern, value) for "value LIKE pattern".
    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class LikeFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.Like(args[0], args[1]); }
    }

    /// <summary>SUM in decimal, so that money adds up exactly as Jet's Currency does.</summary>
    [SqliteFunction(Name = "SUM", Arguments = 1, FuncType = FunctionType.Aggregate)]
    internal sealed class SumFunction : SqliteFunction
    {
        sealed class State { public decimal Total; public double Big; public bool Any; public bool Real; public bool Overflow; }

        public override void Step(object[] args, int stepNumber, ref object contextData)
        {
            var s = contextData as State ?? new State();
            contextData = s;
            object v = args[0];
            if (JetFunctions.IsNull(v)) return;
            var n = JetFunctions.Number(v) ?? 0L;
            s.Any = true;
            if (n is double) s.Real = true;
            double d = Convert.ToDouble(n, CultureInfo.InvariantCulture);
            s.Big += d;
            if (!s.Overflow)
            {
                try { s.Total += n is long ? (decimal)(long)n : (decimal)d; }
                catch (OverflowException) { s.Overflow = true; }
            }
        }

        public override object Final(object contextData)
        {
            var s = contextData as State;
            if (s == null || !s.Any) return DBNull.Value;
            if (s.Overflow) return s.Big;
            if (!s.Real && s.Total >= long.MinValue && s.Total <= long.MaxValue) return (long)s.Total;
            return (double)s.Total;
        }
    }

    /// <summary>
    /// Jet compares text without case; every text column is declared COLLATE NOCASE. This one folds
    /// all letters (SQLite's own NOCASE folds only A-Z) and orders ASCII exactly as SQLite's does, so
    /// indexes made without the stand-in stay in order.
    /// </summary>
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal sealed class NoCaseCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            int n = Math.Min(param1.Length, param2.Length);
            for (int i = 0; i < n; i++)
            {
                char a = char.ToLowerInvariant(param1[i]), b = char.ToLowerInvariant(param2[i]);
                if (a != b) return a < b ? -1 : 1;
            }
            return param1.Length.CompareTo(param2.Length);
        }
    }
}
