/*
 * Checks that the Initial View tab shows a file's viewer preferences. It opens a file with several
 * preferences set, then a file with none, which shows each default, and then a window with no file
 * at all, where every label reads None.
 */
using System.Linq;
using PdfSharp.Pdf;
using Xunit;

namespace PdfViewer.Tests
{
    public class InitialViewTests
    {
        /// <summary>
        /// The labels come in the order the tab shows them: the six flags, then page mode, reading
        /// direction, print scale and copies.
        /// </summary>
        static readonly string[] Labels =
        {
            "hideToolBarValueLabel", "fitWindowValueLabel", "centerWindowValueLabel", "hideMenubarValueLabel",
            "hideWindowUIValueLabel", "displayDocumentTitleValueLabel", "nonFullScreenPageModeValueLabel",
            "readingDirectionValueLabel", "printScaleValueLabel", "printCopiesValueLabel"
        };

        [Fact]
        public void ShowsTheViewerPreferencesOfTheOpenedFile()
        {
            PdfDocument document = new PdfDocument();
            PdfDictionary.DictionaryElements prefs = document.ViewerPreferences.Elements;
            prefs.SetBoolean("/HideToolbar", true);
            prefs.SetBoolean("/CenterWindow", true);
            prefs.SetBoolean("/DisplayDocTitle", true);
            prefs.SetName("/NonFullScreenPageMode", "/UseThumbs");
            prefs.SetName("/Direction", "/R2L");
            prefs.SetName("/PrintScaling", "/None");
            prefs.SetInteger("/NumCopies", 3);
            // /FitWindow, /HideMenubar and /HideWindowUI are left unset, so they read No beside
            // the three flags that were set.
            Viewer.AssertTexts(Viewer.Open(Viewer.Write(document)), Labels,
                "Yes", "No", "Yes", "No", "No", "Yes", "Thumbnail panel", "right-to-left", "None", "3");

            Viewer.AssertTexts(Viewer.Open(Viewer.Write(new PdfDocument())), Labels,
                "No", "No", "No", "No", "No", "No", "None", "left-to-right", "AppDefault", "1");

            // With no arguments MainForm holds no document, so all ten labels read None.
            Viewer.AssertTexts(Viewer.Open(), Labels, Enumerable.Repeat("None", 10).ToArray());
        }
    }
}
