using System.Threading;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>011 AlgoForm, the base of the screens: the threads a screen's Load starts (texts, lists) see
    /// that they must hand their work to the screen's thread through Invoke.</summary>
    public class AlgoFormTests
    {
        [Fact]
        public void ThreadStartedInLoadSeesThatItMustInvoke()
        {
            using (var form = new AlgoForm { ShowInTaskbar = false })
            {
                bool? invokeRequired = null;
                form.Load += (s, e) =>
                {
                    var thread = new Thread(() => invokeRequired = form.InvokeRequired);
                    thread.Start();
                    thread.Join();
                };
                form.Show();
                Assert.True(invokeRequired);
            }
        }
    }
}
