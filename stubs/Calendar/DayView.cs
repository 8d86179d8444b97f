// Stand-in for the DayView calendar control used by 012 frmCalendar, with only the members 012 uses.
// A small working day/week view: one column per day from StartDate (DaysToShow days), 48 half-hour rows
// (HalfHourHeight pixels each, scrolled by a scroll bar and the mouse wheel), working hours shaded. On
// every paint it asks its owner for the appointments through ResolveAppointments and draws them at their
// times in their colours, side by side where they overlap. A click on an appointment selects it
// (Selection DaySelected, SelectedAppointment); a click or drag on the grid selects a time range through
// the ActiveTool (Selection Range, SelectionStart/SelectionEnd). Enter on a selected range raises
// NewAppointment; with AllowInplaceEditing a text box over the range takes the title first.
// GetAppointmentAt hit-tests the appointments of the last drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calendar
{
    public class DayView : Control
    {
        /// <summary>How the height of an appointment is drawn.</summary>
        public enum AppHeightDrawMode
        {
            /// <summary>Every appointment from its exact start to its exact end.</summary>
            TrueHeightAll
        }

        private const int HourLabelWidth = 50;
        private const int SlotsPerDay = 48;

        private readonly VScrollBar scrollBar = new VScrollBar();
        private readonly List<Appointment> appointments = new List<Appointment>();
        private readonly List<KeyValuePair<Rectangle, Appointment>> drawn = new List<KeyValuePair<Rectangle, Appointment>>();
        private TextBox editor;

        private int halfHourHeight = 18;
        private int daysToShow = 1;
        private DateTime startDate = DateTime.Today;
        private int workingHourStart = 8;
        private int workingHourEnd = 18;
        private int workingMinuteStart;
        private int workingMinuteEnd;
        private AbstractRenderer renderer = new Office12Renderer();

        public DayView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.SmallChange = halfHourHeight;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
            UpdateScrollBar();
        }

        public event NewAppointmentEventHandler NewAppointment;
        public event ResolveAppointmentsEventHandler ResolveAppointments;

        public int HalfHourHeight
        {
            get { return halfHourHeight; }
            set { halfHourHeight = Math.Max(value, 4); scrollBar.SmallChange = halfHourHeight; UpdateScrollBar(); Invalidate(); }
        }

        public int DaysToShow
        {
            get { return daysToShow; }
            set { daysToShow = Math.Max(value, 1); Invalidate(); }
        }

        /// <summary>First day shown (the time of day is dropped).</summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value.Date; Invalidate(); }
        }

        public DateTime SelectionStart { get; set; }
        public DateTime SelectionEnd { get; set; }
        public SelectionType Selection { get; private set; }
        public Appointment SelectedAppointment { get; private set; }

        /// <summary>Start of the working hours; setting it scrolls the view there.</summary>
        public int WorkingHourStart
        {
            get { return workingHourStart; }
            set { workingHourStart = value; ScrollToWorkingHours(); Invalidate(); }
        }

        public int WorkingHourEnd
        {
            get { return workingHourEnd; }
            set { workingHourEnd = value; Invalidate(); }
        }

        public int WorkingMinuteStart
        {
            get { return workingMinuteStart; }
            set { workingMinuteStart = value; Invalidate(); }
        }

        public int WorkingMinuteEnd
        {
            get { return workingMinuteEnd; }
            set { workingMinuteEnd = value; Invalidate(); }
        }

        public AbstractRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value ?? new Office12Renderer(); Invalidate(); }
        }

        /// <summary>Tool that handles the mouse on the grid (range selection).</summary>
        public DrawTool ActiveTool { get; set; }

        /// <summary>True: typing on a selected range opens a text box for the new appointment's title.</summary>
        public bool AllowInplaceEditing { get; set; }

        /// <summary>True: hours are labelled "8 am"; false: "08:00".</summary>
        public bool AmPmDisplay { get; set; }

        /// <summary>True: every appointment gets a frame; false: only the selected one.</summary>
        public bool DrawAllAppBorder { get; set; }

        /// <summary>True: an appointment is drawn at least one half hour high.</summary>
        public bool MinHalfHourApp { get; set; }

        public AppHeightDrawMode AppHeightMode { get; set; }

        /// <summary>The appointment drawn at this point, or null.</summary>
        public Appointment GetAppointmentAt(int x, int y)
        {
            for (int i = drawn.Count - 1; i >= 0; i--)
                if (drawn[i].Key.Contains(x, y))
                    return drawn[i].Value;
            return null;
        }

        #region Geometry

        private int HeaderHeight
        {
            get { return Font.Height * 2 + 4; }
        }

        private Rectangle GridArea
        {
            get
            {
                int right = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
                return new Rectangle(HourLabelWidth, HeaderHeight, Math.Max(right - HourLabelWidth, 1), Math.Max(ClientSize.Height - HeaderHeight, 1));
            }
        }

        private float DayWidth
        {
            get { return (float)GridArea.Width / daysToShow; }
        }

        private int YOf(DateTime time, DateTime day)
        {
            double minutes = Math.Max(0, Math.Min((time - day).TotalMinutes, 24 * 60));
            return GridArea.Top - scrollBar.Value + (int)Math.Round(minutes / 30.0 * halfHourHeight);
        }

        /// <summary>The half hour under the point (its start time), if the point is on the grid.</summary>
        internal bool TryGetSlotAt(int x, int y, out DateTime slot)
        {
            slot = DateTime.MinValue;
            Rectangle grid = GridArea;
            if (!grid.Contains(x, y))
                return false;
            int day = Math.Min((int)((x - grid.Left) / DayWidth), daysToShow - 1);
            int half = Math.Min((y - grid.Top + scrollBar.Value) / halfHourHeight, SlotsPerDay - 1);
            slot = startDate.AddDays(day).AddMinutes(half * 30);
            return true;
        }

        private void UpdateScrollBar()
        {
            int total = SlotsPerDay * halfHourHeight;
            int visible = Math.Max(ClientSize.Height - HeaderHeight, 1);
            scrollBar.Minimum = 0;
            scrollBar.LargeChange = visible;
            scrollBar.Maximum = Math.Max(total - 1, 0);
            scrollBar.Visible = total > visible;
            if (scrollBar.Value > Math.Max(total - visible, 0))
                scrollBar.Value = Math.Max(total - visible, 0);
        }

        private void ScrollToWorkingHours()
        {
            int wanted = Math.Max(workingHourStart, 0) * 2 * halfHourHeight;
            int limit = Math.Max(SlotsPerDay * halfHourHeight - Math.Max(ClientSize.Height - HeaderHeight, 1), 0);
            scrollBar.Value = Math.Min(wanted, limit);
        }

        #endregion

        #region Selection

        internal void SelectRange(DateTime start, DateTime end)
        {
            CloseEditor(false);
            SelectedAppointment = null;
            SelectionStart = start;
            SelectionEnd = end;
            Selection = SelectionType.Range;
            Invalidate();
        }

        private void SelectAppointment(Appointment appointment)
        {
            CloseEditor(false);
            SelectedAppointment = appointment;
            SelectionStart = appointment.StartDate;
            SelectionEnd = appointment.EndDate;
            Selection = SelectionType.DaySelected;
            Invalidate();
        }

        private void RaiseNewAppointment(string title)
        {
            if (NewAppointment != null)
                NewAppointment(this, new NewAppointmentEventArgs(title, SelectionStart, SelectionEnd));
            Invalidate();
        }

        private void OpenEditor(string text)
        {
            DateTime day = SelectionStart.Date;
            int dayIndex = (int)(day - startDate).TotalDays;
            if (dayIndex < 0 || dayIndex >= daysToShow)
                return;
            int top = YOf(SelectionStart, day);
            int bottom = SelectionEnd.Date == day ? YOf(SelectionEnd, day) : YOf(day.AddDays(1), day);
            editor = new TextBox();
            editor.Multiline = true;
            editor.Bounds = new Rectangle(GridArea.Left + (int)(dayIndex * DayWidth) + 2, top + 1, (int)DayWidth - 4, Math.Max(bottom - top - 2, Font.Height + 6));
            editor.Text = text;
            editor.KeyDown += EditorKeyDown;
            editor.LostFocus += delegate { CloseEditor(false); };
            Controls.Add(editor);
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                CloseEditor(true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                CloseEditor(false);
            }
        }

        private void CloseEditor(bool commit)
        {
            if (editor == null)
                return;
            TextBox closing = editor;
            editor = null;
            string title = closing.Text;
            Controls.Remove(closing);
            closing.Dispose();
            Focus();
            if (commit)
                RaiseNewAppointment(title);
        }

        #endregion

        #region Input

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Appointment hit = GetAppointmentAt(e.X, e.Y);
            if (hit != null && e.Button == MouseButtons.Left)
            {
                SelectAppointment(hit);
            }
            else if (ActiveTool != null)
            {
                ActiveTool.MouseDown(e);
            }
            else
            {
                SelectedAppointment = null;
                Selection = SelectionType.None;
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ActiveTool != null && Selection == SelectionType.Range)
                ActiveTool.MouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ActiveTool != null)
                ActiveTool.MouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int limit = Math.Max(scrollBar.Maximum - scrollBar.LargeChange + 1, 0);
            scrollBar.Value = Math.Max(0, Math.Min(limit, scrollBar.Value - Math.Sign(e.Delta) * 2 * halfHourHeight));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && Selection == SelectionType.Range && editor == null)
            {
                e.Handled = true;
                if (AllowInplaceEditing)
                    OpenEditor("");
                else
                    RaiseNewAppointment("");
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (AllowInplaceEditing && Selection == SelectionType.Range && editor == null && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                OpenEditor(e.KeyChar.ToString());
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle grid = GridArea;
            float dayWidth = DayWidth;

            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs();
            if (ResolveAppointments != null)
                ResolveAppointments(this, args);
            appointments.Clear();
            if (args.Appointments != null)
                appointments.AddRange(args.Appointments);
            drawn.Clear();

            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, ClientRectangle);

            // Grid: half-hour rows per day, working hours lighter.
            g.SetClip(new Rectangle(0, grid.Top, ClientSize.Width, grid.Height));
            int workStart = workingHourStart * 60 + workingMinuteStart;
            int workEnd = workingHourEnd * 60 + workingMinuteEnd;
            using (SolidBrush working = new SolidBrush(renderer.WorkingHourColor))
            using (SolidBrush nonWorking = new SolidBrush(renderer.NonWorkingHourColor))
            using (SolidBrush selection = new SolidBrush(renderer.SelectionColor))
            using (SolidBrush labelBack = new SolidBrush(renderer.HourLabelBackColor))
            using (SolidBrush labelText = new SolidBrush(renderer.TextColor))
            using (Pen hourLine = new Pen(renderer.HourLineColor))
            using (Pen halfHourLine = new Pen(renderer.HalfHourLineColor))
            {
                g.FillRectangle(labelBack, 0, grid.Top, HourLabelWidth, grid.Height);
                for (int d = 0; d < daysToShow; d++)
                {
                    DateTime day = startDate.AddDays(d);
                    int left = grid.Left + (int)(d * dayWidth);
                    int width = grid.Left + (int)((d + 1) * dayWidth) - left;
                    for (int slot = 0; slot < SlotsPerDay; slot++)
                    {
                        int minute = slot * 30;
                        int top = YOf(day.AddMinutes(minute), day);
                        g.FillRectangle(minute >= workStart && minute < workEnd ? working : nonWorking, left, top, width, halfHourHeight);
                        g.DrawLine(slot % 2 == 0 ? hourLine : halfHourLine, left, top, left + width, top);
                    }
                    if (Selection == SelectionType.Range && SelectionEnd > day && SelectionStart < day.AddDays(1))
                    {
                        int top = YOf(SelectionStart < day ? day : SelectionStart, day);
                        int bottom = YOf(SelectionEnd > day.AddDays(1) ? day.AddDays(1) : SelectionEnd, day);
                        g.FillRectangle(selection, left + 1, top, width - 1, bottom - top);
                    }
                    g.DrawLine(hourLine, left, grid.Top, left, grid.Bottom);
                }
                for (int hour = 0; hour < 24; hour++)
                {
                    int top = YOf(startDate.AddHours(hour), startDate);
                    string label = AmPmDisplay ? ((hour + 11) % 12 + 1) + (hour < 12 ? " am" : " pm") : hour.ToString("00") + ":00";
                    g.DrawLine(hourLine, 4, top, HourLabelWidth - 4, top);
                    g.DrawString(label, Font, labelText, 4, top + 1);
                }

                for (int d = 0; d < daysToShow; d++)
                    DrawAppointments(g, startDate.AddDays(d), grid.Left + (int)(d * dayWidth), (int)dayWidth);
                g.ResetClip();

                // Header: one cell per day, today marked.
                g.FillRectangle(labelBack, 0, 0, HourLabelWidth, grid.Top);
                using (SolidBrush header = new SolidBrush(renderer.HeaderBackColor))
                using (SolidBrush today = new SolidBrush(renderer.TodayHeaderBackColor))
                using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
                {
                    for (int d = 0; d < daysToShow; d++)
                    {
                        DateTime day = startDate.AddDays(d);
                        Rectangle cell = new Rectangle(grid.Left + (int)(d * dayWidth), 0, (int)dayWidth, grid.Top - 1);
                        g.FillRectangle(day == DateTime.Today ? today : header, cell);
                        g.DrawRectangle(hourLine, cell);
                        string text = dayWidth > 90 ? day.ToString("dddd") + "\n" + day.ToString("d") : day.ToString("ddd") + "\n" + day.ToString("dd.MM.");
                        g.DrawString(text, Font, labelText, cell, centered);
                    }
                }
            }
            base.OnPaint(e);
        }

        /// <summary>Draws the appointments of one day; overlapping ones share the width in lanes.</summary>
        private void DrawAppointments(Graphics g, DateTime day, int left, int width)
        {
            DateTime dayEnd = day.AddDays(1);
            List<Appointment> ofDay = new List<Appointment>();
            foreach (Appointment app in appointments)
                if (app != null && app.StartDate < dayEnd && (DrawnEnd(app) > day || app.StartDate >= day))
                    ofDay.Add(app);
            ofDay.Sort((a, b) => a.StartDate != b.StartDate ? a.StartDate.CompareTo(b.StartDate) : b.EndDate.CompareTo(a.EndDate));

            int index = 0;
            while (index < ofDay.Count)
            {
                // A cluster: appointments that overlap each other directly or through others.
                List<Appointment> cluster = new List<Appointment>();
                List<int> lanes = new List<int>();
                List<DateTime> laneEnds = new List<DateTime>();
                DateTime clusterEnd = DateTime.MinValue;
                while (index < ofDay.Count && (cluster.Count == 0 || ofDay[index].StartDate < clusterEnd))
                {
                    Appointment app = ofDay[index++];
                    DateTime end = DrawnEnd(app);
                    int lane = laneEnds.FindIndex(laneEnd => laneEnd <= app.StartDate);
                    if (lane < 0)
                    {
                        lane = laneEnds.Count;
                        laneEnds.Add(end);
                    }
                    else
                    {
                        laneEnds[lane] = end;
                    }
                    cluster.Add(app);
                    lanes.Add(lane);
                    if (end > clusterEnd)
                        clusterEnd = end;
                }

                float laneWidth = (float)(width - 8) / laneEnds.Count;
                for (int i = 0; i < cluster.Count; i++)
                {
                    Appointment app = cluster[i];
                    int top = YOf(app.StartDate < day ? day : app.StartDate, day);
                    int bottom = YOf(DrawnEnd(app) > dayEnd ? dayEnd : DrawnEnd(app), day);
                    Rectangle box = new Rectangle(left + 2 + (int)(lanes[i] * laneWidth), top + 1, Math.Max((int)laneWidth - 2, 2), Math.Max(bottom - top - 1, 3));
                    DrawAppointment(g, app, box);
                    drawn.Add(new KeyValuePair<Rectangle, Appointment>(box, app));
                }
            }
        }

        /// <summary>End used for drawing: the true end, at least a half hour after the start with MinHalfHourApp.</summary>
        private DateTime DrawnEnd(Appointment app)
        {
            DateTime end = app.EndDate > app.StartDate ? app.EndDate : app.StartDate;
            if (MinHalfHourApp && end < app.StartDate.AddMinutes(30))
                end = app.StartDate.AddMinutes(30);
            return end;
        }

        private void DrawAppointment(Graphics g, Appointment app, Rectangle box)
        {
            bool selected = app == SelectedAppointment && Selection == SelectionType.DaySelected;
            using (SolidBrush fill = new SolidBrush(app.Color.IsEmpty ? Color.White : app.Color))
                g.FillRectangle(fill, box);
            using (SolidBrush bar = new SolidBrush(app.BorderColor.IsEmpty ? renderer.SelectionColor : app.BorderColor))
                g.FillRectangle(bar, box.X, box.Y, Math.Min(5, box.Width), box.Height);
            if (selected || DrawAllAppBorder)
                using (Pen frame = new Pen(selected ? Color.Black : app.BorderColor, selected ? 2 : 1))
                    g.DrawRectangle(frame, box.X, box.Y, box.Width - 1, box.Height - 1);
            Rectangle textBox = new Rectangle(box.X + 7, box.Y + 1, Math.Max(box.Width - 9, 1), Math.Max(box.Height - 2, 1));
            string text = app.StartDate.ToString("t") + " " + app.Subject;
            using (SolidBrush textBrush = new SolidBrush(app.TextColor.IsEmpty ? Color.Black : app.TextColor))
            using (StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisWord })
                g.DrawString(text, Font, textBrush, textBox, format);
        }

        #endregion
    }
}
