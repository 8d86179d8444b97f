// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the text filter the project sets as ObjectListView.ModelFilter. A row passes
// when the text of one of the searched columns contains / starts with / matches (regular
// expression) one of the given strings, ignoring case.

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BrightIdeasSoftware
{
    /// <summary>Decides which model objects a list shows.</summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class TextMatchFilter : IModelFilter
    {
        private enum MatchKind { Contains, Prefix, Regex }

        private readonly ObjectListView listView;
        private readonly OLVColumn[] columns;
        private readonly string[] texts;
        private readonly Regex[] regexes;
        private readonly MatchKind kind;

        private TextMatchFilter(ObjectListView olv, OLVColumn[] columns, string[] texts, MatchKind kind)
        {
            this.listView = olv;
            this.columns = columns;
            this.texts = texts ?? new string[0];
            this.kind = kind;
            if (kind == MatchKind.Regex)
            {
                List<Regex> list = new List<Regex>();
                foreach (string text in this.texts)
                {
                    try
                    {
                        list.Add(new Regex(text ?? "", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant));
                    }
                    catch (ArgumentException)
                    {
                        // A pattern still being typed (e.g. "[") matches nothing.
                    }
                }
                regexes = list.ToArray();
            }
        }

        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts)
        {
            return new TextMatchFilter(olv, null, texts, MatchKind.Contains);
        }

        public static TextMatchFilter Contains(ObjectListView olv, OLVColumn[] columns, string[] texts)
        {
            return new TextMatchFilter(olv, columns, texts, MatchKind.Contains);
        }

        public static TextMatchFilter Prefix(ObjectListView olv, string[] texts)
        {
            return new TextMatchFilter(olv, null, texts, MatchKind.Prefix);
        }

        public static TextMatchFilter Regex(ObjectListView olv, string[] texts)
        {
            return new TextMatchFilter(olv, null, texts, MatchKind.Regex);
        }

        public bool Filter(object modelObject)
        {
            foreach (OLVColumn column in SearchedColumns())
            {
                string cell = column.GetStringValue(modelObject);
                if (Matches(cell))
                    return true;
            }
            return false;
        }

        private IEnumerable<OLVColumn> SearchedColumns()
        {
            if (columns != null)
                return columns;
            List<OLVColumn> shown = new List<OLVColumn>();
            foreach (object c in listView.Columns)
            {
                OLVColumn column = c as OLVColumn;
                if (column != null && column.Searchable)
                    shown.Add(column);
            }
            return shown;
        }

        private bool Matches(string cell)
        {
            if (cell == null)
                return false;
            if (kind == MatchKind.Regex)
            {
                foreach (Regex regex in regexes)
                    if (regex.IsMatch(cell))
                        return true;
                return false;
            }
            foreach (string text in texts)
            {
                if (text == null)
                    continue;
                if (kind == MatchKind.Prefix
                    ? cell.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)
                    : cell.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
