using System.Windows.Forms;
using foxit.common;
using foxit.pdf;

namespace FoxitViewer.UI
{
    /// <summary>
    /// The viewer's window: the document named on the command line, shown in two tabs.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        private CPDFReaderDoc doc_ = null;

        /// <summary>
        /// args is the command line: FILE.pdf [PASSWORD]. A file that fails to load is named in a
        /// message box, and the window holds no document.
        /// </summary>
        public MainForm(string[] args)
        {
            if (args.Length > 0)
            {
                PDFDoc pdf_doc = new PDFDoc(args[0]);
                ErrorCode error = pdf_doc.Load(args.Length > 1 ? args[1] : "");
                if (error == ErrorCode.e_ErrSuccess)
                    this.doc_ = new CPDFReaderDoc(pdf_doc);
                else
                    MessageBox.Show(string.Format("Cannot open {0}\n\n{1}", args[0], error), "PDFReader Demo");
            }

            // The pages read the document when they load, so they get their host first.
            InitialViewTabPage initialViewTabPage = new InitialViewTabPage();
            initialViewTabPage.SetHostedPage(this);
            SecurityTabPage securityTabPage = new SecurityTabPage();
            securityTabPage.SetHostedPage(this);

            TabControl tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            AddTab(tabControl, "Initial View", initialViewTabPage);
            AddTab(tabControl, "Security", securityTabPage);
            this.Controls.Add(tabControl);
            this.ClientSize = new System.Drawing.Size(520, 640);
            this.Text = "PDFReader Demo";
        }

        private static void AddTab(TabControl tabControl, string text, Control page)
        {
            TabPage tabPage = new TabPage(text);
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabControl.TabPages.Add(tabPage);
        }

        /// <summary>
        /// The document that the window opened, or null.
        /// </summary>
        public CPDFReaderDoc GetCurDocument()
        {
            return this.doc_;
        }
    }
}
