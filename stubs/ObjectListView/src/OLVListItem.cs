// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the row and cell of a list, each knowing the model object it shows.

using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>One row of an ObjectListView; RowObject is the model object it shows.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; set; }
    }

    /// <summary>One cell of a row.</summary>
    public class OLVListSubItem : ListViewItem.ListViewSubItem
    {
        public OLVListSubItem(string text)
        {
            Text = text;
        }

        /// <summary>The image the column's ImageGetter/ImageAspectName gave for the cell (index, key or Image).</summary>
        public object ImageSelector { get; set; }

        /// <summary>The link of a hyperlink cell, or null.</summary>
        public string Url { get; set; }
    }
}
