using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using NUnit.Framework;

namespace Reestr.Tests
{
    [TestFixture, RequiresSTA]
    public class StartTests
    {
        Harness h;

        [SetUp] public void SetUp() { h = new Harness(); }
        [TearDown] public void TearDown() { h.Close(); }

        [Test]
        public void MainWindowOpensOnTheLatestExportedReport()
        {
            h.WriteKey(null);
            h.Report("Старый", DateTime.Now.AddMonths(-2));
            h.Report("Последний", DateTime.Now.AddMonths(-1));
            Form1 f = h.Start();
            Assert.IsTrue(f.Visible);
            Assert.AreEqual("АЦ5", Harness.Get<BarStaticItem>(f, "sblACName").Caption);
            StringAssert.EndsWith(".mdb", Harness.Get<BarStaticItem>(f, "sblDBName").Caption);
            TreeList tree = Harness.Get<TreeList>(f, "treeList1");
            Assert.AreEqual("Последний", tree.FocusedNode["caption"]);
            Assert.AreEqual(4, tree.Nodes.Count);
        }
    }
}
