/*
 * Sets up the job component of the VerlogDLL host. The constructor names it, reads the configured
 * DLL name and turns on double-buffered user painting. When the control loads, it reports that it
 * is ready through OnDllEvent.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
	public partial class verlogDLL_job : VerlogDLL
	{
		#region " Public (events) "

		//Algo Events
		public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

		#endregion

		#region " Public (methods & constructor)"

		public verlogDLL_job()
		{
			DllName = "Kundenauftrag";
			NameVerlogDLL = ClsGlobal.cConfig.DllNameJobs;
			// This runs after the name assignments above, so the DllName it sets is the value that
			// stays.
			InitializeComponent();

			// Settings for performance!!!
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		private void verlogDLL_job_Load(object sender, EventArgs e)
		{
			OnDllEvent();
		}

		#endregion
	}
}
