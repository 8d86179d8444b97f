// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: the tooltip an ObjectListView shows over a cell after its CellToolTipShowing
// handlers filled in text, title, icon and colours.

using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ToolTipControl : ToolTip
    {
        /// <summary>The icon shown beside a tooltip's title.</summary>
        public enum StandardIcons
        {
            None = 0,
            Info = 1
        }

        /// <summary>Shows the text the handlers gave at a point of the list, or hides the tooltip when there is none.</summary>
        internal void ShowFor(Control owner, ToolTipShowingEventArgs args, Point location)
        {
            if (args == null || string.IsNullOrEmpty(args.Text))
            {
                Hide(owner);
                return;
            }
            ToolTipTitle = args.Title ?? "";
            ToolTipIcon = args.StandardIcon == StandardIcons.Info ? ToolTipIcon.Info : ToolTipIcon.None;
            if (!args.BackColor.IsEmpty)
                BackColor = args.BackColor;
            if (!args.ForeColor.IsEmpty)
                ForeColor = args.ForeColor;
            Show(args.Text, owner, location.X + 12, location.Y + 18);
        }
    }
}
