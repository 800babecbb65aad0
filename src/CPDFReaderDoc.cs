using foxit.pdf;

namespace FoxitViewer.UI
{
    /// <summary>
    /// One document opened in the viewer.
    /// </summary>
    public class CPDFReaderDoc
    {
        private readonly PDFDoc pdf_doc_;

        public CPDFReaderDoc(PDFDoc pdf_doc)
        {
            this.pdf_doc_ = pdf_doc;
        }

        public PDFDoc GetPDFDocument()
        {
            return this.pdf_doc_;
        }
    }
}
