using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SponCom2.Tests
{
    [Collection("main window")]
    public class JobTests
    {
        [Fact]
        public void J1_StartMakesTheDataFolderAndCopiesItsFiles()
        {
            frmSponCom2 form = Harness.StartFresh();

            Assert.True(form.Visible);
            Assert.Equal("SponCom 2.0", form.Text);
            Assert.Equal(6, Harness.Field<TabControl>(form, "tbcTabs").TabCount);
            Assert.True(File.Exists(Path.Combine(Harness.DataDir, "Sample.ALX")));
            foreach (string name in new[] { "SponCom2GoodResults.html", "SponCom2Results.html", "Samplefile.htm", "SponCom2_File.dtt" })
                Assert.True(File.Exists(Path.Combine(Harness.IODir, name)), name);
            Assert.Equal(" File name: ", Harness.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            Harness.CloseAll();
        }
    }
}
