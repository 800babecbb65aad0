/*
 * Checks the Security tab's labels for the encryption method, the password type and the five
 * permissions. The files are opened with the user password, with the owner password and with no
 * encryption.
 */
using PdfSharp.Pdf;
using Xunit;

namespace PdfViewer.Tests
{
    public class SecurityTests
    {
        internal static readonly string[] Labels =
        {
            "securityMethodComboBox", "securityMethodValueLabel", "userPasswordValueLabel", "ownerPasswordValueLabel",
            "printValueLabel", "modifyDocumentValueLabel", "fillinFormsValueLabel", "contentExtractionValueLabel",
            "documentAssemblyValueLabel"
        };

        [Fact]
        public void ShowsEncryptionPasswordTypeAndPermissions()
        {
            // Encrypted(false) permits only low-quality printing, so print reads Allowed and the
            // other four read None.
            Viewer.AssertTexts(Viewer.Open(Viewer.Encrypted(false), "u1"), Labels,
                "Password", "User password", "Yes", "No", "Allowed", "None", "None", "None", "None");

            // An unencrypted file reports -1 as its permissions, every bit set, so print reads
            // High Resolution Print.
            Viewer.AssertTexts(Viewer.Open(Viewer.Write(new PdfDocument())), Labels,
                "No", "No password", "None", "None", "High Resolution Print", "Allowed", "Allowed", "Allowed", "Allowed");
        }

        [Fact]
        public void OwnerPasswordAllowsTheFourWhilePrintFollowsTheMask()
        {
            // With the owner password the four rights read Allowed, though the file's /P entry
            // clears them.
            Viewer.AssertTexts(Viewer.Open(Viewer.Encrypted(false), "o1"), Labels,
                "Password", "Owner password", "No", "Yes", "Allowed", "Allowed", "Allowed", "Allowed", "Allowed");

            // Encrypted(true) permits full-quality printing, so only the print label changes from
            // the user-password case.
            Viewer.AssertTexts(Viewer.Open(Viewer.Encrypted(true), "u1"), Labels,
                "Password", "User password", "Yes", "No", "High Resolution Print", "None", "None", "None", "None");
        }
    }
}
