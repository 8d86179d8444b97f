// Stand-in for the DayView calendar control library used by 012 (frmCalendar, VerlogAppointment):
// the appointment base class, selection kinds, event handlers and event args, with only the members
// 012 uses. The control itself is in DayView.cs, its mouse tool in DrawTool.cs, its colours in
// Renderer.cs.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Calendar
{
    /// <summary>An appointment shown by the DayView: a time range with a subject and its colours.</summary>
    public class Appointment
    {
        public Appointment()
        {
            Subject = "";
            Color = Color.White;
            TextColor = Color.Black;
            BorderColor = Color.Blue;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Subject { get; set; }
        /// <summary>Background colour.</summary>
        public Color Color { get; set; }
        public Color TextColor { get; set; }
        public Color BorderColor { get; set; }
    }

    /// <summary>What is selected in a DayView.</summary>
    public enum SelectionType
    {
        /// <summary>Nothing.</summary>
        None,
        /// <summary>A time range (SelectionStart to SelectionEnd).</summary>
        Range,
        /// <summary>An appointment (SelectedAppointment).</summary>
        DaySelected
    }

    public delegate void NewAppointmentEventHandler(object sender, NewAppointmentEventArgs args);

    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);

    /// <summary>Asks for a new appointment over the selected range.</summary>
    public class NewAppointmentEventArgs : EventArgs
    {
        public NewAppointmentEventArgs(string title, DateTime startDate, DateTime endDate)
        {
            Title = title;
            StartDate = startDate;
            EndDate = endDate;
        }

        public string Title { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
    }

    /// <summary>Asks the owner for the appointments of the days shown; the handler sets Appointments.</summary>
    public class ResolveAppointmentsEventArgs : EventArgs
    {
        public ResolveAppointmentsEventArgs()
        {
            Appointments = new List<Appointment>();
        }

        public List<Appointment> Appointments { get; set; }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }
}
