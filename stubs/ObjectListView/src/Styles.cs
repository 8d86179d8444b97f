// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the style, overlay and renderer objects the project creates and sets. They
// hold what they are given; the list uses the empty-list overlay's colours and font, the rest draws
// nothing of its own.

using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>How a kind of cell text looks.</summary>
    public class CellStyle
    {
        public Font Font { get; set; }
        public FontStyle FontStyle { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>How hyperlink cells look in their states.</summary>
    public class HyperlinkStyle
    {
        public CellStyle Normal { get; set; } = new CellStyle();
        public CellStyle Over { get; set; } = new CellStyle();
        public CellStyle Visited { get; set; } = new CellStyle();
        public Cursor OverCursor { get; set; } = Cursors.Hand;
    }

    /// <summary>Colours of a column header in one state.</summary>
    public class HeaderStateStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>Colours of the column headers in their states.</summary>
    public class HeaderFormatStyle
    {
        public HeaderStateStyle Normal { get; set; } = new HeaderStateStyle();
        public HeaderStateStyle Hot { get; set; } = new HeaderStateStyle();
        public HeaderStateStyle Pressed { get; set; } = new HeaderStateStyle();

        public void SetBackColor(Color color)
        {
            Normal.BackColor = color;
            Hot.BackColor = color;
            Pressed.BackColor = color;
        }

        public void SetForeColor(Color color)
        {
            Normal.ForeColor = color;
            Hot.ForeColor = color;
            Pressed.ForeColor = color;
        }
    }

    /// <summary>Something drawn over the list.</summary>
    public interface IOverlay
    {
    }

    /// <summary>Placement of something drawn over the list.</summary>
    public class GraphicAdornment
    {
        public ContentAlignment Alignment { get; set; } = ContentAlignment.BottomRight;
        public int Rotation { get; set; }
        public int Transparency { get; set; } = 128;
    }

    public class ImageAdornment : GraphicAdornment
    {
        public Image Image { get; set; }
        public bool ShrinkToWidth { get; set; }
    }

    /// <summary>The watermark image of a list (ObjectListView.OverlayImage).</summary>
    public class ImageOverlay : ImageAdornment, IOverlay
    {
    }

    /// <summary>A text over the list; the list shows EmptyListMsg with it while it has no rows.</summary>
    public class TextOverlay : GraphicAdornment, IOverlay
    {
        public TextOverlay()
        {
            Alignment = ContentAlignment.MiddleCenter;
        }

        public Color TextColor { get; set; } = SystemColors.ControlDarkDark;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>Draws cells.</summary>
    public interface IRenderer
    {
    }

    /// <summary>Marks the text a filter matched. Here it keeps its settings; cells are drawn plainly.</summary>
    public class HighlightTextRenderer : IRenderer
    {
        public TextMatchFilter Filter { get; set; }
        public bool UseGdiTextRendering { get; set; }
        public float CornerRoundness { get; set; }
        public Brush FillBrush { get; set; }
    }
}
