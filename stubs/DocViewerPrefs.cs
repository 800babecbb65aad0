// Stand-in for the PDF engine library, which can't be had here: it reads the file through PDFsharp.
using PdfSharp.Pdf;

namespace foxit.pdf
{
    public class DocViewerPrefs
    {
        public enum ViewerPref
        {
            e_HideToolBarPref, e_FitWindowPref, e_CenterWindowPref, e_HideMenuBarPref, e_HideWindowUIPref,
            e_DisplayDocTitlePref
        }

        public enum PrintScale { e_PrintScaleNone, e_PrintScaleAppDefault }

        // The keys of the flags, in the order of ViewerPref.
        private static readonly string[] pref_keys_ =
        {
            "/HideToolbar", "/FitWindow", "/CenterWindow", "/HideMenubar", "/HideWindowUI", "/DisplayDocTitle"
        };

        private readonly PdfDictionary.DictionaryElements prefs_;

        /// <summary>
        /// viewer_prefs null reads the document catalog's /ViewerPreferences; a document without one
        /// answers every key's default.
        /// </summary>
        public DocViewerPrefs(PDFDoc document, PdfDictionary viewer_prefs)
        {
            PdfDictionary prefs = viewer_prefs ??
                document.document_.Internals.Catalog.Elements.GetDictionary("/ViewerPreferences") ??
                new PdfDictionary();
            this.prefs_ = prefs.Elements;
        }

        public bool GetUIDisplayStatus(ViewerPref pref)
        {
            return prefs_.GetBoolean(pref_keys_[(int)pref]);
        }

        public PDFDoc.DisplayMode GetNonFullScreenPageMode()
        {
            switch (prefs_.GetName("/NonFullScreenPageMode"))
            {
                case "/UseOutlines":
                    return PDFDoc.DisplayMode.e_DisplayBookmarks;
                case "/UseThumbs":
                    return PDFDoc.DisplayMode.e_DisplayThumbnails;
                case "/FullScreen":
                    return PDFDoc.DisplayMode.e_DisplayFullScreen;
                case "/UseOC":
                    return PDFDoc.DisplayMode.e_DisplayOptionalContents;
                case "/UseAttachments":
                    return PDFDoc.DisplayMode.e_DisplayAttachments;
                default:
                    return PDFDoc.DisplayMode.e_DisplayNone;
            }
        }

        /// <summary>True for left-to-right, the default.</summary>
        public bool GetReadingDirection()
        {
            return prefs_.GetName("/Direction") != "/R2L";
        }

        public PrintScale GetPrintScale()
        {
            return prefs_.GetName("/PrintScaling") == "/None" ? PrintScale.e_PrintScaleNone : PrintScale.e_PrintScaleAppDefault;
        }

        public int GetPrintCopies()
        {
            return prefs_.ContainsKey("/NumCopies") ? prefs_.GetInteger("/NumCopies") : 1;
        }

        /// <summary>Holds nothing beyond the dictionary, so there is nothing to release.</summary>
        public void Dispose()
        {
        }
    }
}
