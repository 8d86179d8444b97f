// Stand-in for the DayView calendar control library used by 012: the colours the DayView draws with.
using System.Drawing;

namespace Calendar
{
    /// <summary>Colours of a DayView.</summary>
    public abstract class AbstractRenderer
    {
        public abstract Color HeaderBackColor { get; }
        public abstract Color TodayHeaderBackColor { get; }
        public abstract Color HourLabelBackColor { get; }
        public abstract Color WorkingHourColor { get; }
        public abstract Color NonWorkingHourColor { get; }
        public abstract Color HourLineColor { get; }
        public abstract Color HalfHourLineColor { get; }
        public abstract Color SelectionColor { get; }
        public abstract Color TextColor { get; }
    }

    /// <summary>Light blue colours.</summary>
    public class Office12Renderer : AbstractRenderer
    {
        public override Color HeaderBackColor { get { return Color.FromArgb(213, 228, 242); } }
        public override Color TodayHeaderBackColor { get { return Color.FromArgb(255, 213, 141); } }
        public override Color HourLabelBackColor { get { return Color.FromArgb(227, 235, 246); } }
        public override Color WorkingHourColor { get { return Color.White; } }
        public override Color NonWorkingHourColor { get { return Color.FromArgb(230, 237, 247); } }
        public override Color HourLineColor { get { return Color.FromArgb(165, 191, 225); } }
        public override Color HalfHourLineColor { get { return Color.FromArgb(213, 225, 241); } }
        public override Color SelectionColor { get { return Color.FromArgb(41, 76, 122); } }
        public override Color TextColor { get { return Color.FromArgb(21, 66, 139); } }
    }
}
