// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the arguments of the events an ObjectListView raises, with the members the
// project's handlers read and set.

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Raised before a cell's tooltip shows; a handler sets Text (no text, no tooltip).</summary>
    public class ToolTipShowingEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public object Model { get; internal set; }
        public int RowIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }

        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipControl.StandardIcons StandardIcon { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>Raised as a row is built, to colour it.</summary>
    public class FormatRowEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public object Model { get; internal set; }
        public int RowIndex { get; internal set; }
    }

    /// <summary>Raised for each cell as a row is built (ObjectListView.UseCellFormatEvents), to colour it.</summary>
    public class FormatCellEventArgs : FormatRowEventArgs
    {
        public OLVColumn Column { get; internal set; }
        public int ColumnIndex { get; internal set; }
        public OLVListSubItem SubItem { get; internal set; }
    }

    /// <summary>Raised when a cell is clicked.</summary>
    public class CellClickEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public OLVListSubItem SubItem { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public object Model { get; internal set; }
        public int RowIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }
    }

    /// <summary>Raised for a cell of a Hyperlink column; Url starts as the cell text, null means "no link".</summary>
    public class IsHyperlinkEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public object Model { get; internal set; }
        public string Text { get; internal set; }
        public string Url { get; set; }
    }

    /// <summary>Raised while rows are dragged over a list (ModelCanDrop) and when they are dropped (ModelDropped).</summary>
    public class ModelDropEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public ObjectListView SourceListView { get; internal set; }
        /// <summary>The dragged model objects.</summary>
        public IList SourceModels { get; internal set; }
        /// <summary>The model of the row under the mouse, or null.</summary>
        public object TargetModel { get; internal set; }
        /// <summary>The index of the row under the mouse, or the row count below the last row.</summary>
        public int DropTargetIndex { get; internal set; }
        public DragDropEffects Effect { get; set; }
        public string InfoMessage { get; set; }

        /// <summary>Redraws the dragged rows in the lists they came from and went to.</summary>
        public void RefreshObjects()
        {
            if (SourceListView != null)
                SourceListView.RefreshObjects(SourceModels);
            if (ListView != null && ListView != SourceListView)
                ListView.RefreshObjects(SourceModels);
        }
    }
}
