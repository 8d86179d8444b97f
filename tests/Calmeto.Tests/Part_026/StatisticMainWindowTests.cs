using System.Linq;
using System.Windows.Forms;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.VerlogRun.InVerlog;

namespace Calmeto.Tests.Part_026
{
    /// <summary>
    /// Issue 27 from the running program (bin/Verlog.exe): it loads verlogDLL_statistic, enables the
    /// statistics button, and the button opens the statistics screen with its chart.
    /// </summary>
    public class StatisticMainWindowTests
    {
        static void CompanyIs(string database)
        {
            using (var conn = new OleDbConnection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";" })
            {
                conn.Open();
                new OleDbCommand("UPDATE T_Konfiguration SET companyName='Werkstatt Test' WHERE konfigNr=1", conn).ExecuteNonQuery();
            }
        }

        static void Statistics(Form f)
        {
            switch (f.GetType().Name)
            {
                case "frmMain":
                    After(f, 1500, () =>
                    {
                        Button statistics = Find<Button>(f, "cmdStatistics");
                        Note("dlls", ClsGlobal.LoadedVerlogDLLs.Cast<VerlogDLL>().Select(d => d.NameVerlogDLL).ToArray());
                        Note("button", statistics.Enabled && statistics.Tag is VerlogDLL);
                        statistics.PerformClick();
                    });
                    break;
                case "frmStatistic":
                    After(f, 2000, () =>
                    {
                        Note("chart", Find<Control>(f, "chart").GetType().Assembly.GetName().Name);
                        Note("visible", f.Visible);
                        f.Close();
                        Close(Main);
                    });
                    break;
            }
        }

        [Fact]
        public void ProgramLoadsThePlugInAndItsButtonOpensTheStatistics()
        {
            using (var run = new VerlogRun(prepareDatabase: CompanyIs))
            {
                Assert.True(run.Run(Statistics));

                Assert.Contains("statistics", run.Noted<string[]>("dlls"));
                Assert.True(run.Noted<bool>("button"));
                Assert.True(run.Noted<bool>("visible"));
                Assert.Equal("Calmeto.Charting", run.Noted<string>("chart"));
                Assert.DoesNotContain(run.Messages, m => m.Contains("Error"));
            }
        }
    }
}
