using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using foxit.pdf.actions;
using FoxitViewer.UI;
using Xunit;

namespace PdfViewer.Tests
{
    public class ActionTests
    {
        [Fact]
        public void MainRegistersAnAlertThatReturnsYesOnlyForYes()
        {
            // Main runs until its window closes.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                closer.Stop();
                Application.OpenForms.Cast<Form>().Single().Close();
            };
            closer.Start();
            Program.Main(new string[0]);

            // The engine calls the callback that was handed to it.
            ActionCallback engine = ActionCallback.Registered;
            int answer = -1;
            Assert.Equal("Go on", Viewer.Answer("Yes", () => answer = engine.Alert("Continue?", "Go on", 2, 2)).Text);
            Assert.Equal((int)ActionCallback.AlertReturn.e_AlertReturnYes, answer);
            Viewer.Answer("No", () => answer = engine.Alert("Continue?", "Go on", 2, 2));
            Assert.Equal(0, answer);

            // Icon code 3 is the status icon, which the box shows as information.
            Form status = Viewer.Answer("OK", () => engine.Alert("Saved", "Status", 0, 3));
            Assert.Same(SystemIcons.Information, status.GetType()
                .GetField("icon_image", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(status));
        }
    }
}
