/*
 * Handles the callbacks that the Foxit PDF SDK raises while it runs PDF actions, by overriding
 * ActionCallback methods. Alert, Beep, LaunchURL and SubmitForm show the request to the user in a
 * WinForms message box. The other overrides return fixed values or do nothing, so the SDK gets the
 * same answer on every call whatever document is passed in. No state is kept between calls.
 */
using System;
using System.Windows.Forms;
using foxit.pdf;
using foxit.common;
using foxit.common.fxcrt;
using foxit.pdf.actions;

namespace FoxitViewer.UI
{
    /// <summary>
    /// Has no fields, so one instance can answer calls for any number of documents.
    /// </summary>
    public class ActionHander : foxit.pdf.actions.ActionCallback
    {
        public ActionHander()
            : base()
        {
        }

        /// <summary>
        /// Turns the SDK's numeric alert type and icon into a modal message box and reports back
        /// which button was pressed.
        /// </summary>
        public override int Alert(string msg, string title, int type, int icon)
        {
            MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
            // Type values outside 0 to 3 keep the OK default set just above.
            switch (type)
            {
                case 0://enum AlertButtonType { e_alertButtonOk, e_alertButtonOkCancel, e_alertButtonYesNo, e_alertButtonYesNoCancel };
                    messageBoxButtons = MessageBoxButtons.OK;
                    break;
                case 1:
                    messageBoxButtons = MessageBoxButtons.OKCancel;
                    break;
                case 2:
                    messageBoxButtons = MessageBoxButtons.YesNo;
                    break;
                case 3:
                    messageBoxButtons = MessageBoxButtons.YesNoCancel;
                    break;
                default:
                    break;
            }
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.None;
            // Icon values outside 0 to 3 keep MessageBoxIcon.None, so the box shows no icon, and
            // 3, the status icon, is shown as Information.
            switch (icon)
            {
                case 0: //{ e_alertIconError, e_alertIconWarning, e_alertIconQuestion, e_alertIconStatus };
                    messageBoxIcon = MessageBoxIcon.Error;
                    break;
                case 1:
                    messageBoxIcon = MessageBoxIcon.Warning;
                    break;
                case 2:
                    messageBoxIcon = MessageBoxIcon.Question;
                    break;
                case 3:
                    messageBoxIcon = MessageBoxIcon.Information;
                    break;
                default:
                    break;
            }
            DialogResult result = MessageBox.Show(msg, title, messageBoxButtons, messageBoxIcon);
            // Only Yes is reported as e_AlertReturnYes, and OK, Cancel and No all give 0; for
            // example, type 1 answered with OK returns 0, the same as Cancel.
            if (DialogResult.Yes == result)
                return (int)ActionCallback.AlertReturn.e_AlertReturnYes;
            return 0;
        }

        /// <summary>
        /// Shows the beep type as text instead of sounding it, then always returns true; for
        /// example, type 2 shows Beep followed by Question, and any value outside 0 to 4 shows not
        /// defined.
        /// </summary>
        public override bool Beep(int type)
        {
            String msg = "Beep\n\n";
            String typeName;
            switch (type)
            {
                case 0:
                    typeName = "Error";
                    break;
                case 1:
                    typeName = "Warning";
                    break;
                case 2:
                    typeName = "Question";
                    break;
                case 3:
                    typeName = "Status";
                    break;
                case 4:
                    typeName = "Default";
                    break;
                default:
                    typeName = "not defined";
                    break;
            }
            MessageBox.Show(msg + typeName, "PDFReader Demo");

            return true;
        }

        /// <summary>
        /// Returns this fixed string without asking the user to pick a file.
        /// </summary>
        public override string BrowseFile()
        {
            return "browseFile";
        }

        public override void Dispose()
        {
        }

        public override bool ExecuteNamedAction(PDFDoc document, string named_action)
        {
            return false;
        }

        /// <summary>
        /// Gives the same string for every AppInfoType asked for.
        /// </summary>
        public override string GetAppInfo(ActionCallback.AppInfoType type)
        {
            return "FoxitSDK";
        }

        public override int GetCurrentPage(PDFDoc document)
        {
            return 0;
        }

        public override bool GetDocChangeMark(PDFDoc document)
        {
            return false;
        }

        public override string GetFilePath(PDFDoc document)
        {
            return "getFilePath";
        }

        /// <summary>
        /// Builds a new identity from fixed values on every call.
        /// </summary>
        public override IdentityProperties GetIdentityProperties()
        {
            return new IdentityProperties("Sample Corp", "jane.doe@mail.example", "jdoe", "Jane Doe");
        }

        /// <summary>
        /// Reports the same language on every call, whatever document is open.
        /// </summary>
        public override ActionCallback.Language GetLanguage()
        {
            return ActionCallback.Language.e_LanguageCHS;
        }

        /// <summary>
        /// Returns a newly constructed PDFDoc for any index, not one of the viewer's open
        /// documents.
        /// </summary>
        public override PDFDoc GetOpenedDoc(int index)
        {
            return new PDFDoc();
        }

        /// <summary>
        /// Reports -1 as the count on every call.
        /// </summary>
        public override int GetOpenedDocCount()
        {
            return -1;
        }

        public override Rotation GetPageRotation(PDFDoc document, int page_index)
        {
            return Rotation.e_RotationUnknown;
        }

        public override bool InvalidateRect(PDFDoc document, int page_index, RectF pdf_rect)
        {
            return false;
        }

        /// <summary>
        /// Shows the URL in a message box instead of opening it, then reports success.
        /// </summary>
        public override bool LaunchURL(string url)
        {
            MessageBox.Show("LaunchURL\n\n" + url, "PDFReader Demo");
            return true;
        }

        public override bool MailData(IntPtr data, ActionCallback.MailType data_type, bool is_ui, string to, string subject, string cc, string bcc, string message)
        {
            return false;
        }

        public override string PopupMenu(MenuListArray menus)
        {
            return "PopupMenu";
        }

        /// <summary>
        /// Reports success without printing; none of the print options are read.
        /// </summary>
        public override bool Print(PDFDoc document, bool is_ui, foxit.common.Range page_range, bool is_silent, bool is_shrunk_to_fit, bool is_printed_as_image, bool is_reversed, bool is_to_print_annots)
        {
            return true;
        }

        public override void Release()
        {
        }

        public override string Response(string question, string title, string default_value, string label, bool is_password)
        {
            return "response";
        }

        public override void SetCurrentPage(PDFDoc document, int page_index)
        {
        }

        public override bool SetDocChangeMark(PDFDoc document, bool change_mark)
        {
            return false;
        }

        public override bool SetPageRotation(PDFDoc document, int page_index, Rotation rotation)
        {
            return false;
        }

        /// <summary>
        /// Shows only the target URL; form_data and length are never read, and the call reports
        /// success.
        /// </summary>
        public override bool SubmitForm(PDFDoc document, IntPtr form_data, int length, string url)
        {
            MessageBox.Show("SubmitForm URL\n\n" + url, "PDFReader Demo");
            return true;
        }
    }
}
