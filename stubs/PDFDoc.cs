// Stand-in for the PDF engine library, which can't be had here: it reads the file through PDFsharp.
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using foxit.common;

namespace foxit.pdf
{
    public class PDFDoc
    {
        public enum EncryptType
        {
            e_EncryptUnknown, e_EncryptNone, e_EncryptPassword, e_EncryptCertificate, e_EncryptFoxitDRM,
            e_EncryptCustom, e_EncryptRMS
        }

        public enum PasswordType { e_PwdInvalid, e_PwdNoPassword, e_PwdUser, e_PwdOwner }

        /// <summary>The bits of the /P entry, as ISO 32000-1 (table 22) numbers them.</summary>
        public enum UserPermissions
        {
            e_PermPrint = 4, e_PermModify = 8, e_PermExtract = 16, e_PermFillForm = 256,
            e_PermAssemble = 1024, e_PermPrintHigh = 2048
        }

        public enum DisplayMode
        {
            e_DisplayNone, e_DisplayBookmarks, e_DisplayThumbnails, e_DisplayFullScreen,
            e_DisplayOptionalContents, e_DisplayAttachments
        }

        private readonly string path_;
        private bool is_owner_;
        internal PdfDocument document_;

        /// <summary>An empty document that was never loaded.</summary>
        public PDFDoc()
        {
        }

        public PDFDoc(string path)
        {
            this.path_ = path;
        }

        public ErrorCode Load(string password)
        {
            if (!File.Exists(path_))
                return ErrorCode.e_ErrFile;
            // Without this, PDFsharp throws on a wrong password; with it, Open returns null.
            PdfPasswordProvider refuse = args => args.Abort = true;
            try
            {
                // Opening for modification needs the owner password; opening for import takes the
                // user password, an empty one included.
                document_ = PdfReader.Open(path_, password, PdfDocumentOpenMode.Modify, refuse);
                is_owner_ = document_ != null;
                if (document_ == null)
                    document_ = PdfReader.Open(path_, password, PdfDocumentOpenMode.Import, refuse);
            }
            catch (Exception)
            {
                return ErrorCode.e_ErrFormat;
            }
            return document_ == null ? ErrorCode.e_ErrPassword : ErrorCode.e_ErrSuccess;
        }

        public EncryptType GetEncryptionType()
        {
            if (document_ == null)
                return EncryptType.e_EncryptUnknown;
            // The security handler holds the trailer's /Encrypt dictionary, empty when there is none.
            switch (document_.SecurityHandler.Elements.GetName("/Filter"))
            {
                case "":
                    return EncryptType.e_EncryptNone;
                case "/Standard":
                    return EncryptType.e_EncryptPassword;
                default:
                    return EncryptType.e_EncryptUnknown;
            }
        }

        public PasswordType GetPasswordType()
        {
            if (document_ == null)
                return PasswordType.e_PwdInvalid;
            if (GetEncryptionType() == EncryptType.e_EncryptNone)
                return PasswordType.e_PwdNoPassword;
            return is_owner_ ? PasswordType.e_PwdOwner : PasswordType.e_PwdUser;
        }

        public int GetUserPermissions()
        {
            if (document_ == null)
                return 0;
            // An unencrypted file grants everything: every bit set.
            if (GetEncryptionType() == EncryptType.e_EncryptNone)
                return -1;
            return document_.SecurityHandler.Elements.GetInteger("/P");
        }
    }
}
