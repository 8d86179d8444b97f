// Stand-in for the DayView calendar control library used by 012: the mouse tool that selects a time
// range in a DayView by clicking or dragging over the grid.
using System;
using System.Windows.Forms;

namespace Calendar
{
    /// <summary>Selects a time range: a click selects one half hour, dragging stretches the range.</summary>
    public class DrawTool
    {
        private DateTime anchor;
        private bool dragging;

        public DayView DayView { get; set; }

        internal void MouseDown(MouseEventArgs e)
        {
            DateTime slot;
            if (DayView == null || e.Button != MouseButtons.Left || !DayView.TryGetSlotAt(e.X, e.Y, out slot))
                return;
            anchor = slot;
            dragging = true;
            DayView.SelectRange(slot, slot.AddMinutes(30));
        }

        internal void MouseMove(MouseEventArgs e)
        {
            DateTime slot;
            if (!dragging || DayView == null || !DayView.TryGetSlotAt(e.X, e.Y, out slot))
                return;
            if (slot < anchor)
                DayView.SelectRange(slot, anchor.AddMinutes(30));
            else
                DayView.SelectRange(anchor, slot.AddMinutes(30));
        }

        internal void MouseUp(MouseEventArgs e)
        {
            dragging = false;
        }
    }
}
