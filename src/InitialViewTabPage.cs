/*
 * A user control that shows the viewer preferences of the active PDF document as caption and value
 * label pairs. The host passes in its MainForm through SetHostedPage. When the control loads,
 * Page_OnLoad calls UpdateControl, which gets the current document from that form and wraps its
 * PDFDoc in a DocViewerPrefs object. It then writes a text form of each preference into its value
 * label and disposes the prefs object. If no form was set or no document is open, the labels keep
 * the designer text "None".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using foxit.pdf;

namespace FoxitViewer.UI
{
    /// <summary>
    /// The control to show docviewer preference.
    /// </summary>
    public class InitialViewTabPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Host form that supplies the current document; while it is null, UpdateControl returns
        /// without touching any label.
        /// </summary>
        private MainForm main_form_ = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public InitialViewTabPage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Set the class <c>MainForm</c> into the class <c>InitialViewTabPage</c> as a param.
        /// </summary>
        /// <param name="main_form">the <c>MainForm</c> object. </param>
        public void SetHostedPage(MainForm main_form)
        {
            // Call this before the control first loads, because the labels are filled only from
            // the Load handler.
            this.main_form_ = main_form;
        }

        /// <summary>
        /// This event will trigger when user click this page in the main frame, and update the control in the page.
        /// </summary>
        /// <param name="sender">the sender object. </param>
        /// <param name="e">Event object detailed description. </param>
        private void Page_OnLoad(object sender, System.EventArgs e)
        {
            //update controls in this page.
            this.UpdateControl();
        }
        /// <summary>
        /// Update the control in the page.
        /// </summary>
        private void UpdateControl()
        {
            /*
            * This tabPage will bind the active child form automatically.
            * Get CPDFReaderDoc object from MainForm object firstly. CPDFReaderDoc instance includes a Foxit PDF SDK pdf.PDFDoc object.
            * Use this PDFDoc object to create pdf.DocViewerPrefs object, then get the information of the active pdf.PDFDoc object via pdf.DocViewerPrefs object.
            */
            if (null == this.main_form_)
            {
                // No host set yet, so the labels keep their designer defaults.
                return;
            }

            CPDFReaderDoc doc = this.main_form_.GetCurDocument();
            if (null == doc)
            {
                // No open document, so there are no preferences to read and the labels stay as
                // they are.
                return;
            }

            // Preferences are read from the current document's PDFDoc; this object is disposed at
            // the end of the method, after all reads.
            DocViewerPrefs prefs = new DocViewerPrefs(doc.GetPDFDocument(), null);

            // Each UI flag shows false as "No" and true as "Yes"; the same pattern is used for the
            // five rows that follow.
            this.hideToolBarValueLabel.Text = (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_HideToolBarPref) == false) ? "No" : "Yes";
            this.fitWindowValueLabel.Text = (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_FitWindowPref) == false) ? "No" : "Yes";
            this.centerWindowValueLabel.Text = (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_CenterWindowPref) == false) ? "No" : "Yes";
            this.hideMenubarValueLabel.Text =
                (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_HideMenuBarPref) == false) ? "No" : "Yes";
            this.hideWindowUIValueLabel.Text =
                (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_HideWindowUIPref) == false) ? "No" : "Yes";
            this.displayDocumentTitleValueLabel.Text =
                (prefs.GetUIDisplayStatus(DocViewerPrefs.ViewerPref.e_DisplayDocTitlePref) == false) ? "No" : "Yes";

            // Mapped to a readable name, for example e_DisplayBookmarks becomes "Outlines panel";
            // a value not listed below leaves str empty, so the label is cleared.
            PDFDoc.DisplayMode dis_mode = prefs.GetNonFullScreenPageMode();
            string str = "";
            switch (dis_mode)
            {
                case PDFDoc.DisplayMode.e_DisplayNone:
                    str = "None";
                    break;
                case PDFDoc.DisplayMode.e_DisplayBookmarks:
                    str = "Outlines panel";
                    break;
                case PDFDoc.DisplayMode.e_DisplayThumbnails:
                    str = "Thumbnail panel";
                    break;
                case PDFDoc.DisplayMode.e_DisplayFullScreen:
                    str = "Full screen";
                    break;
                case PDFDoc.DisplayMode.e_DisplayOptionalContents:
                    str = "Optional content group panel";
                    break;
                case PDFDoc.DisplayMode.e_DisplayAttachments:
                    str = "Attachment panel ";
                    break;
                default:
                    break;
            }
            this.nonFullScreenPageModeValueLabel.Text = str;
			// A false result is shown as "right-to-left" and true as "left-to-right".
			this.readingDirectionValueLabel.Text = (prefs.GetReadingDirection() == false) ? "right-to-left" : "left-to-right";
			// Only e_PrintScaleNone is shown as "None"; every other scale value is shown as
			// "AppDefault".
			this.printScaleValueLabel.Text = (prefs.GetPrintScale() == DocViewerPrefs.PrintScale.e_PrintScaleNone) ? "None" : "AppDefault";
            // The copy count is shown as plain decimal text, so 2 becomes "2".
            this.printCopiesValueLabel.Text = string.Format("{0}", prefs.GetPrintCopies());

            // Releases the prefs object once every label has been filled.
            prefs.Dispose();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true, that is, on an
            // explicit Dispose call and not from the finalizer.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer fields: each ValueLabel is paired with the numbered caption label to its left
        /// inside groupBox1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label printCopiesValueLabel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label printScaleValueLabel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label readingDirectionValueLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label nonFullScreenPageModeValueLabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label displayDocumentTitleValueLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label hideWindowUIValueLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label hideMenubarValueLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label centerWindowValueLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label fitWindowValueLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label hideToolBarValueLabel;
        private System.Windows.Forms.Label label10;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rows are 31 pixels apart, from y=34 to y=313. Captions are right-aligned at x=5 and
        /// values left-aligned at x=196. Load is wired to Page_OnLoad at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hideToolBarValueLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.fitWindowValueLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.centerWindowValueLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.hideMenubarValueLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.hideWindowUIValueLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.displayDocumentTitleValueLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nonFullScreenPageModeValueLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.readingDirectionValueLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.printScaleValueLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.printCopiesValueLabel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.printCopiesValueLabel);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.printScaleValueLabel);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.readingDirectionValueLabel);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.nonFullScreenPageModeValueLabel);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.displayDocumentTitleValueLabel);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.hideWindowUIValueLabel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.hideMenubarValueLabel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.centerWindowValueLabel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.fitWindowValueLabel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.hideToolBarValueLabel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(26, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 366);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Viewer Preference";
            //
            // hideToolBarValueLabel
            //
            this.hideToolBarValueLabel.Location = new System.Drawing.Point(196, 34);
            this.hideToolBarValueLabel.Name = "hideToolBarValueLabel";
            this.hideToolBarValueLabel.Size = new System.Drawing.Size(182, 21);
            this.hideToolBarValueLabel.TabIndex = 21;
            this.hideToolBarValueLabel.Text = "None";
            this.hideToolBarValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            this.label10.Location = new System.Drawing.Point(5, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(182, 21);
            this.label10.TabIndex = 20;
            this.label10.Text = "Hide ToolBar:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // fitWindowValueLabel
            //
            this.fitWindowValueLabel.Location = new System.Drawing.Point(196, 65);
            this.fitWindowValueLabel.Name = "fitWindowValueLabel";
            this.fitWindowValueLabel.Size = new System.Drawing.Size(182, 21);
            this.fitWindowValueLabel.TabIndex = 23;
            this.fitWindowValueLabel.Text = "None";
            this.fitWindowValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 21);
            this.label2.TabIndex = 22;
            this.label2.Text = "Fit Window:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // centerWindowValueLabel
            //
            this.centerWindowValueLabel.Location = new System.Drawing.Point(196, 96);
            this.centerWindowValueLabel.Name = "centerWindowValueLabel";
            this.centerWindowValueLabel.Size = new System.Drawing.Size(182, 21);
            this.centerWindowValueLabel.TabIndex = 25;
            this.centerWindowValueLabel.Text = "None";
            this.centerWindowValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(5, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(182, 21);
            this.label4.TabIndex = 24;
            this.label4.Text = "Center Window:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // hideMenubarValueLabel
            //
            this.hideMenubarValueLabel.Location = new System.Drawing.Point(196, 127);
            this.hideMenubarValueLabel.Name = "hideMenubarValueLabel";
            this.hideMenubarValueLabel.Size = new System.Drawing.Size(182, 21);
            this.hideMenubarValueLabel.TabIndex = 27;
            this.hideMenubarValueLabel.Text = "None";
            this.hideMenubarValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(5, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(182, 21);
            this.label6.TabIndex = 26;
            this.label6.Text = "Hide Menubar:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // hideWindowUIValueLabel
            //
            this.hideWindowUIValueLabel.Location = new System.Drawing.Point(196, 158);
            this.hideWindowUIValueLabel.Name = "hideWindowUIValueLabel";
            this.hideWindowUIValueLabel.Size = new System.Drawing.Size(182, 21);
            this.hideWindowUIValueLabel.TabIndex = 29;
            this.hideWindowUIValueLabel.Text = "None";
            this.hideWindowUIValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label8
            //
            this.label8.Location = new System.Drawing.Point(5, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(182, 21);
            this.label8.TabIndex = 28;
            this.label8.Text = "Hide WindowUI:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // displayDocumentTitleValueLabel
            //
            this.displayDocumentTitleValueLabel.Location = new System.Drawing.Point(196, 189);
            this.displayDocumentTitleValueLabel.Name = "displayDocumentTitleValueLabel";
            this.displayDocumentTitleValueLabel.Size = new System.Drawing.Size(182, 21);
            this.displayDocumentTitleValueLabel.TabIndex = 31;
            this.displayDocumentTitleValueLabel.Text = "None";
            this.displayDocumentTitleValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label11
            //
            this.label11.Location = new System.Drawing.Point(5, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(182, 21);
            this.label11.TabIndex = 30;
            this.label11.Text = "Display Document Title:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // nonFullScreenPageModeValueLabel
            //
            this.nonFullScreenPageModeValueLabel.Location = new System.Drawing.Point(196, 220);
            this.nonFullScreenPageModeValueLabel.Name = "nonFullScreenPageModeValueLabel";
            this.nonFullScreenPageModeValueLabel.Size = new System.Drawing.Size(182, 21);
            this.nonFullScreenPageModeValueLabel.TabIndex = 33;
            this.nonFullScreenPageModeValueLabel.Text = "None";
            this.nonFullScreenPageModeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label13
            //
            this.label13.Location = new System.Drawing.Point(5, 220);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 21);
            this.label13.TabIndex = 32;
            this.label13.Text = "Non Full Screen Page Mode:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // readingDirectionValueLabel
            //
            this.readingDirectionValueLabel.Location = new System.Drawing.Point(196, 251);
            this.readingDirectionValueLabel.Name = "readingDirectionValueLabel";
            this.readingDirectionValueLabel.Size = new System.Drawing.Size(182, 21);
            this.readingDirectionValueLabel.TabIndex = 35;
            this.readingDirectionValueLabel.Text = "None";
            this.readingDirectionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label15
            //
            this.label15.Location = new System.Drawing.Point(5, 251);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(182, 21);
            this.label15.TabIndex = 34;
            this.label15.Text = "Reading Direction:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // printScaleValueLabel
            //
            this.printScaleValueLabel.Location = new System.Drawing.Point(196, 282);
            this.printScaleValueLabel.Name = "printScaleValueLabel";
            this.printScaleValueLabel.Size = new System.Drawing.Size(182, 21);
            this.printScaleValueLabel.TabIndex = 37;
            this.printScaleValueLabel.Text = "None";
            this.printScaleValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label17
            //
            this.label17.Location = new System.Drawing.Point(5, 282);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(182, 21);
            this.label17.TabIndex = 36;
            this.label17.Text = "Print Scale:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // printCopiesValueLabel
            //
            this.printCopiesValueLabel.Location = new System.Drawing.Point(196, 313);
            this.printCopiesValueLabel.Name = "printCopiesValueLabel";
            this.printCopiesValueLabel.Size = new System.Drawing.Size(182, 21);
            this.printCopiesValueLabel.TabIndex = 39;
            this.printCopiesValueLabel.Text = "None";
            this.printCopiesValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label19
            //
            this.label19.Location = new System.Drawing.Point(5, 313);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(182, 21);
            this.label19.TabIndex = 38;
            this.label19.Text = "Print Copies:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // InitialViewTabPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "InitialViewTabPage";
            this.Size = new System.Drawing.Size(432, 503);
            this.Load += new System.EventHandler(this.Page_OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
