/*
 * Runs the lookup against a price server on localhost:8123, which must be answering: a known
 * barcode returns the server's text verbatim, and a failing request yields the fallback.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MellaTec
{
    [TestClass]
    public class MainWindowTests
    {
        [TestMethod]
        public void CheckShowsWhatThePriceServerAnswers()
        {
            Program.Settings = new PriceCheckerSettings { IpAddress = "localhost:8123" };
            Assert.AreEqual("Pen\n1.99\n", MainWindow.Check("4006381333931"));
            Assert.AreEqual("Not found", MainWindow.Check("1"));
        }
    }
}
