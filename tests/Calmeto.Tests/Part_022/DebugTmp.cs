using System;
using Xunit;
using Xunit.Abstractions;
namespace Calmeto.Tests.Part_022
{
    public class DebugTmp
    {
        readonly ITestOutputHelper o; public DebugTmp(ITestOutputHelper o_) { o = o_; }
        [Fact]
        public void Dbg()
        {
            using (var s = new JobScreens())
            {
                var j = s.SaveJob(s.SaveCustomer("Huber GmbH"), "Ölwechsel", 100m);
                o.WriteLine("acc " + s.Env.Scalar("SELECT acceptanceDate FROM T_Auftrag") + " cnt " + s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag"));
                DateTime st = DateTime.Today.AddMonths(-3), en = DateTime.Today.AddDays(1);
                var l = new DocumentJob().GetAllJobs("SELECT * FROM T_Auftrag WHERE acceptanceDate BETWEEN @startDate AND @endDate ORDER BY lfdNr DESC", st, en, s.ConnectionString);
                o.WriteLine("typeof " + s.Env.Scalar("SELECT typeof(acceptanceDate) FROM T_Auftrag") + " raw " + s.Env.Scalar("SELECT acceptanceDate || '' FROM T_Auftrag"));
                o.WriteLine("between " + s.Env.Scalar("SELECT COUNT(*) FROM T_Auftrag WHERE acceptanceDate BETWEEN @a AND @b", new JetOleDb.OleDbParameter("@a", JetOleDb.OleDbType.Date) { Value = st }, new JetOleDb.OleDbParameter("@b", JetOleDb.OleDbType.Date) { Value = en }));
                o.WriteLine("pos " + s.Env.Scalar("SELECT COUNT(*) FROM T_AuftragPositionen"));
                o.WriteLine("list " + (l == null ? "null" : l.Count.ToString()));
            }
        }
    }
}
