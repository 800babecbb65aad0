/*
 * Checks start-up from the command line. A readable file gives a document and the two tabs in
 * order; a wrong password gives a message box and no document.
 */
using System.Linq;
using System.Windows.Forms;
using FoxitViewer.UI;
using PdfSharp.Pdf;
using Xunit;

namespace PdfViewer.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensTheNamedFileInBothTabs()
        {
            using (MainForm form = Viewer.Open(Viewer.Write(new PdfDocument())))
            {
                Assert.NotNull(form.GetCurDocument());
                TabControl tabs = form.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Initial View", "Security" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.IsType<InitialViewTabPage>(tabs.TabPages[0].Controls[0]);
                Assert.IsType<SecurityTabPage>(tabs.TabPages[1].Controls[0]);
            }
        }

        [Fact]
        public void WrongPasswordIsReportedAndOpensNothing()
        {
            string path = Viewer.Encrypted(false);
            MainForm form = null;
            // Load answers e_ErrPassword, so the constructor shows a message box and waits on it;
            // Answer clicks OK so that the constructor can return.
            Viewer.Answer("OK", () => form = Viewer.Open(path, "bad"));
            Assert.Null(form.GetCurDocument());
            Viewer.AssertTexts(form, SecurityTests.Labels.Skip(1).ToArray(), Enumerable.Repeat("None", 8).ToArray());
        }
    }
}
