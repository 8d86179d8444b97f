using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_006
{
    public class StressTmp006
    {
        [Fact]
        public void OpenListMany()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                for (int i = 0; i < 60; i++)
                {
                    var l = s.OpenCarList();
                    CarScreens.Click(l, "cmdNew");
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    GC.Collect();
                }
                Assert.True(s.Messages.Count == 0, s.Messages.Count + ": " + string.Join(" || ", s.Messages.Take(2)));
            }
        }
    }
}
