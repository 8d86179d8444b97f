// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the delegate types the project assigns to columns and lists.

namespace BrightIdeasSoftware
{
    /// <summary>Gives the value a column shows for a model object.</summary>
    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>Gives the image of a cell: an index or key into the list's SmallImageList, or an Image.</summary>
    public delegate object ImageGetterDelegate(object rowObject);

    /// <summary>Called for each row after it is built, to colour it.</summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
}
