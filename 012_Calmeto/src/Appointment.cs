using System;
using Calendar;

namespace Calmeto
{
    /// <summary>
    /// These handlers pass only the sender, so a receiver must read any details from it.
    /// </summary>
    public delegate void AppointmentDeletedEventHandler(object sender);
    public delegate void AppointmentSavedEventHandler(object sender);
    public delegate void AppointmentChangedEventHandler(object sender);
    public delegate void CancelNotCompletedAppointmentsFailedEventHandler(object sender);
    /// <summary>
    /// The app. type.
    /// </summary>
    [Flags]
	public enum AppointmentType
	{

		/// <summary>
		/// The none.
		/// </summary>
		None = 0,

		/// <summary>
		/// The daily.
		/// </summary>
		Daily = 1,

		/// <summary>
		/// The weekly.
		/// </summary>
		Weekly = 2,

		/// <summary>
		/// The monthly.
		/// </summary>
		Monthly = 3,

		/// <summary>
		/// The yearly.
		/// </summary>
		Yearly = 4,
	}
}
