using ArtOfTest.WebAii.Core;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject10
{
    /// <summary>
    /// Runs WebAiiTest1's coded steps in order, as Test Studio would, against the demo-site replacement.
    /// </summary>
    [TestClass]
    public class WebAiiTest1Run
    {
        [TestMethod]
        public void ToolTipListsArgentinaCustomers()
        {
            using (var site = new DemoSite())
            using (var manager = new Manager())
            {
                // Maps the demo host to the local DemoSite, so requests for demos.telerik.com
                // reach it on its port.
                manager.LaunchNewBrowser("--host-resolver-rules=MAP demos.telerik.com 127.0.0.1:" + site.Port);
                var test = new WebAiiTest1();
                // The steps share one browser page and must run in this order.
                test.WebAiiTest2_CodedStep();
                test.WebAiiTest2_CodedStep2();
                test.WebAiiTest2_CodedStep3();
            }
        }
    }
}
