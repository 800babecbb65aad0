using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FoxitViewer.UI;
using PdfSharp.Pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PdfViewer.Tests
{
    /// <summary>
    /// Writes test PDFs, opens them in MainForm as Main does, and answers message boxes.
    /// </summary>
    static class Viewer
    {
        public static string Write(PdfDocument document)
        {
            document.AddPage();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            document.Save(path);
            return path;
        }

        /// <summary>Opens the window on the command line args, with both tabs loaded.</summary>
        public static MainForm Open(params string[] args)
        {
            MainForm form = new MainForm(args);
            form.Show();
            TabControl tabs = form.Controls.OfType<TabControl>().Single();
            for (int i = tabs.TabCount - 1; i >= 0; i--)
                tabs.SelectedIndex = i;
            Application.DoEvents();
            return form;
        }

        /// <summary>An AES-256 file, user password u1, owner password o1, that allows printing only.</summary>
        public static string Encrypted(bool full_quality_print)
        {
            PdfDocument document = new PdfDocument();
            PdfSharp.Pdf.Security.PdfSecuritySettings security = document.SecuritySettings;
            security.UserPassword = "u1";
            security.OwnerPassword = "o1";
            security.PermitFullQualityPrint = full_quality_print;
            security.PermitModifyDocument = security.PermitExtractContent = security.PermitAnnotations =
                security.PermitFormsFill = security.PermitAssembleDocument = false;
            document.SecurityHandler.SetEncryptionToV5(true);
            return Write(document);
        }

        /// <summary>Compares the texts of the named controls, then closes the window.</summary>
        public static void AssertTexts(MainForm form, string[] names, params string[] expected)
        {
            using (form)
                Assert.Equal(expected, names.Select(name => form.Controls.Find(name, true).Single().Text));
        }

        /// <summary>
        /// Runs action, clicking the button of the message box that it opens; returns the box.
        /// </summary>
        public static Form Answer(string button, Action action)
        {
            Form shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm));
                Button target = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                if (target == null)
                    return;
                timer.Stop();
                shown = box;
                target.PerformClick();
            };
            timer.Start();
            action();
            timer.Dispose();
            Assert.NotNull(shown);
            return shown;
        }
    }
}
