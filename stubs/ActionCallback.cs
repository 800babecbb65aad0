// Stand-in for the PDF engine library, which can't be had here. The engine's script runtime, which
// calls the registered callback, is not rebuilt: whoever plays the engine calls its members.
using System;
using foxit.common;
using foxit.common.fxcrt;

namespace foxit.pdf.actions
{
    /// <summary>
    /// Only Yes is declared in this stub; the library's enumeration also has OK, Cancel and No.
    /// </summary>
    public abstract class ActionCallback
    {
        public enum AlertReturn { e_AlertReturnYes = 4 }

        public enum AppInfoType { }

        public enum Language { e_LanguageCHS }

        public enum MailType { }

        /// <summary>The callback that the program handed to the engine.</summary>
        public static ActionCallback Registered { get; private set; }

        /// <summary>
        /// Register stands in for handing the callback to the library: it only keeps the callback
        /// in Registered, where a test can read it back.
        /// </summary>
        public static void Register(ActionCallback callback)
        {
            Registered = callback;
        }

        public abstract int Alert(string msg, string title, int type, int icon);
        public abstract bool Beep(int type);
        public abstract string BrowseFile();
        public abstract void Dispose();
        public abstract bool ExecuteNamedAction(PDFDoc document, string named_action);
        public abstract string GetAppInfo(AppInfoType type);
        public abstract int GetCurrentPage(PDFDoc document);
        public abstract bool GetDocChangeMark(PDFDoc document);
        public abstract string GetFilePath(PDFDoc document);
        public abstract IdentityProperties GetIdentityProperties();
        public abstract Language GetLanguage();
        public abstract PDFDoc GetOpenedDoc(int index);
        public abstract int GetOpenedDocCount();
        public abstract Rotation GetPageRotation(PDFDoc document, int page_index);
        public abstract bool InvalidateRect(PDFDoc document, int page_index, RectF pdf_rect);
        public abstract bool LaunchURL(string url);
        public abstract bool MailData(IntPtr data, MailType data_type, bool is_ui, string to, string subject, string cc, string bcc, string message);
        public abstract string PopupMenu(MenuListArray menus);
        public abstract bool Print(PDFDoc document, bool is_ui, Range page_range, bool is_silent, bool is_shrunk_to_fit, bool is_printed_as_image, bool is_reversed, bool is_to_print_annots);
        public abstract void Release();
        public abstract string Response(string question, string title, string default_value, string label, bool is_password);
        public abstract void SetCurrentPage(PDFDoc document, int page_index);
        public abstract bool SetDocChangeMark(PDFDoc document, bool change_mark);
        public abstract bool SetPageRotation(PDFDoc document, int page_index, Rotation rotation);
        public abstract bool SubmitForm(PDFDoc document, IntPtr form_data, int length, string url);
    }

    public class IdentityProperties
    {
        private readonly string corporation_, email_, login_name_, name_;

        public IdentityProperties(string corporation, string email, string login_name, string name)
        {
            this.corporation_ = corporation;
            this.email_ = email;
            this.login_name_ = login_name;
            this.name_ = name;
        }
    }

    public class MenuListArray
    {
    }
}
