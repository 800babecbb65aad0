/*
 * Shows a read-only summary of how the hosting MainForm's current document is protected. The host
 * passes itself in through SetHostedPage. When the control's Load event fires, UpdateControl asks
 * the host for its current document and fills a disabled combo box and a column of value labels
 * from the SDK's encryption type, password type and user permission bits. The summary is built
 * only at Load, so later changes of document do not show unless UpdateControl runs again. Labels
 * the code does not write keep their designer text, None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using foxit;
using foxit.pdf;

namespace FoxitViewer.UI
{
    public class SecurityTabPage : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //[UI]
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button changeSecurityButton;
        private System.Windows.Forms.ComboBox securityMethodComboBox;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Set by SetHostedPage. It must be set before Load; while it is null, UpdateControl
        /// returns at once and every label keeps its designer text.
        /// </summary>
        private MainForm main_form_;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Each ValueLabel sits to the right of a numbered caption label in groupBox2, and only
        /// UpdateControl writes to it.
        /// </summary>
        private System.Windows.Forms.Label documentAssemblyValueLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label contentExtractionValueLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label fillinFormsValueLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label modifyDocumentValueLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label printValueLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label ownerPasswordValueLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label userPasswordValueLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label securityMethodValueLabel;
        private System.Windows.Forms.Label label10;
        public SecurityTabPage()
        {
            InitializeComponent();
        }

        public void SetHostedPage(MainForm main_form)
        {
            this.main_form_ = main_form;
        }


        private void Page_OnLoad(object sender, System.EventArgs e)
        {
            UpdateControl();
        }

        /// <summary>
        /// Reads the SDK's view of the opened document and turns each enum value or permission bit
        /// into display text; it stops quietly if there is no host or no current document.
        /// </summary>
        private void UpdateControl()
        {
            if (main_form_ == null)
            {
                return;
            }
            CPDFReaderDoc doc = main_form_.GetCurDocument();
            if (doc == null)
            {
                return;
            }
            PDFDoc pdfDoc = doc.GetPDFDocument();

            PDFDoc.EncryptType nEncryptType = pdfDoc.GetEncryptionType();
            string encryptType = "";
            // An encryption type not listed here leaves the text empty rather than None.
            switch (nEncryptType)
            {
                case PDFDoc.EncryptType.e_EncryptUnknown:
                    encryptType = "Unknown";
                    break;
                case PDFDoc.EncryptType.e_EncryptNone:
                    encryptType = "No";
                    break;
                case PDFDoc.EncryptType.e_EncryptPassword:
                    encryptType = "Password";
                    break;
                case PDFDoc.EncryptType.e_EncryptCertificate:
                    encryptType = "Digital certificate";
                    break;
                case PDFDoc.EncryptType.e_EncryptFoxitDRM:
                    encryptType = "Foxit DRM";
                    break;
                case PDFDoc.EncryptType.e_EncryptCustom:
                    encryptType = "Customized";
                    break;
                case PDFDoc.EncryptType.e_EncryptRMS:
                    encryptType = "Microsoft RMS";
                    break;
                default:
                    break;
            }
            // The combo box is disabled in InitializeComponent, so setting Text here only displays
            // the method and offers no choice.
            securityMethodComboBox.Text = encryptType; 

            PDFDoc.PasswordType passwordType = pdfDoc.GetPasswordType();
            string passwordTypeString = "";
            switch (passwordType)
            {
                case PDFDoc.PasswordType.e_PwdInvalid:
                    passwordTypeString = "Invalid";
                    break;
                case PDFDoc.PasswordType.e_PwdNoPassword:
                    passwordTypeString = "No password";
                    break;
                case PDFDoc.PasswordType.e_PwdUser:
                    passwordTypeString = "User password";
                    break;
                case PDFDoc.PasswordType.e_PwdOwner:
                    passwordTypeString = "Owner password";
                    break;
                default:
                    break;
            }
            securityMethodValueLabel.Text = passwordTypeString;
            // Only the user and owner cases write these two labels; any other password type leaves
            // both at None.
            if (passwordType == PDFDoc.PasswordType.e_PwdUser)
            {
                userPasswordValueLabel.Text = "Yes";
                ownerPasswordValueLabel.Text = "No";
            }
            else if (passwordType == PDFDoc.PasswordType.e_PwdOwner)
            {
                userPasswordValueLabel.Text = "No";
                ownerPasswordValueLabel.Text = "Yes";
            }

            int nPermission = pdfDoc.GetUserPermissions();
            // High-resolution print replaces the plain result; for example, with only the print
            // bit set this shows Allowed, and with the high bit also set it shows High Resolution
            // Print.
            printValueLabel.Text = (nPermission & (int)PDFDoc.UserPermissions.e_PermPrint) == (int)PDFDoc.UserPermissions.e_PermPrint ? "Allowed" : "None";
            if ((nPermission & (int)PDFDoc.UserPermissions.e_PermPrintHigh) == (int)PDFDoc.UserPermissions.e_PermPrintHigh)
            {
                printValueLabel.Text = "High Resolution Print";
            }

            // Opening with the owner password shows Allowed on these four rows whatever the bits
            // say; for example, a user-password open with only the fill-form bit set shows Allowed
            // for Fill in Forms and None for the other three.
            modifyDocumentValueLabel.Text = passwordType == PDFDoc.PasswordType.e_PwdOwner || ((nPermission & (int)PDFDoc.UserPermissions.e_PermModify) == (int)PDFDoc.UserPermissions.e_PermModify) ? "Allowed" : "None";
            fillinFormsValueLabel.Text = passwordType == PDFDoc.PasswordType.e_PwdOwner || ((nPermission & (int)PDFDoc.UserPermissions.e_PermFillForm) == (int)PDFDoc.UserPermissions.e_PermFillForm) ? "Allowed" : "None";
            contentExtractionValueLabel.Text = passwordType == PDFDoc.PasswordType.e_PwdOwner || ((nPermission & (int)PDFDoc.UserPermissions.e_PermExtract) == (int)PDFDoc.UserPermissions.e_PermExtract) ? "Allowed" : "None";
            documentAssemblyValueLabel.Text = passwordType == PDFDoc.PasswordType.e_PwdOwner || ((nPermission & (int)PDFDoc.UserPermissions.e_PermAssemble) == (int)PDFDoc.UserPermissions.e_PermAssemble) ? "Allowed" : "None";
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base
            // class free the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region UI code
        /// <summary>
        /// Builds both group boxes, with layout suspended while child controls are added and placed
        /// and resumed at the end. The last step hooks Load to Page_OnLoad, which is the only place
        /// that starts a refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.securityMethodComboBox = new System.Windows.Forms.ComboBox();
            this.changeSecurityButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.securityMethodValueLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.userPasswordValueLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ownerPasswordValueLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.printValueLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.modifyDocumentValueLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.fillinFormsValueLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.contentExtractionValueLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.documentAssemblyValueLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.changeSecurityButton);
            this.groupBox1.Controls.Add(this.securityMethodComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(23, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 81);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Document Security";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Security Method:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // securityMethodComboBox
            // 
            this.securityMethodComboBox.Enabled = false;
            this.securityMethodComboBox.FormattingEnabled = true;
            this.securityMethodComboBox.Location = new System.Drawing.Point(126, 34);
            this.securityMethodComboBox.Name = "securityMethodComboBox";
            this.securityMethodComboBox.Size = new System.Drawing.Size(170, 20);
            this.securityMethodComboBox.TabIndex = 2;
            // 
            // changeSecurityButton
            // 
            this.changeSecurityButton.Location = new System.Drawing.Point(302, 31);
            this.changeSecurityButton.Name = "changeSecurityButton";
            this.changeSecurityButton.Size = new System.Drawing.Size(75, 23);
            this.changeSecurityButton.TabIndex = 3;
            this.changeSecurityButton.Text = "Change";
            this.changeSecurityButton.UseVisualStyleBackColor = true;
            this.changeSecurityButton.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.documentAssemblyValueLabel);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.contentExtractionValueLabel);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.fillinFormsValueLabel);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.modifyDocumentValueLabel);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.printValueLabel);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.ownerPasswordValueLabel);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.userPasswordValueLabel);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.securityMethodValueLabel);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(23, 131);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(383, 315);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Restructuibs Summary";
            // 
            // securityMethodValueLabel
            // 
            this.securityMethodValueLabel.Location = new System.Drawing.Point(141, 40);
            this.securityMethodValueLabel.Name = "securityMethodValueLabel";
            this.securityMethodValueLabel.Size = new System.Drawing.Size(236, 21);
            this.securityMethodValueLabel.TabIndex = 19;
            this.securityMethodValueLabel.Text = "None";
            this.securityMethodValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 21);
            this.label10.TabIndex = 18;
            this.label10.Text = "Security Method:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userPasswordValueLabel
            // 
            this.userPasswordValueLabel.Location = new System.Drawing.Point(141, 73);
            this.userPasswordValueLabel.Name = "userPasswordValueLabel";
            this.userPasswordValueLabel.Size = new System.Drawing.Size(236, 21);
            this.userPasswordValueLabel.TabIndex = 21;
            this.userPasswordValueLabel.Text = "None";
            this.userPasswordValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 21);
            this.label3.TabIndex = 20;
            this.label3.Text = "User Password:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ownerPasswordValueLabel
            // 
            this.ownerPasswordValueLabel.Location = new System.Drawing.Point(141, 106);
            this.ownerPasswordValueLabel.Name = "ownerPasswordValueLabel";
            this.ownerPasswordValueLabel.Size = new System.Drawing.Size(236, 21);
            this.ownerPasswordValueLabel.TabIndex = 23;
            this.ownerPasswordValueLabel.Text = "None";
            this.ownerPasswordValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 21);
            this.label5.TabIndex = 22;
            this.label5.Text = "Owner Password:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printValueLabel
            // 
            this.printValueLabel.Location = new System.Drawing.Point(141, 139);
            this.printValueLabel.Name = "printValueLabel";
            this.printValueLabel.Size = new System.Drawing.Size(236, 21);
            this.printValueLabel.TabIndex = 25;
            this.printValueLabel.Text = "None";
            this.printValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 21);
            this.label7.TabIndex = 24;
            this.label7.Text = "Print:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modifyDocumentValueLabel
            // 
            this.modifyDocumentValueLabel.Location = new System.Drawing.Point(141, 172);
            this.modifyDocumentValueLabel.Name = "modifyDocumentValueLabel";
            this.modifyDocumentValueLabel.Size = new System.Drawing.Size(236, 21);
            this.modifyDocumentValueLabel.TabIndex = 27;
            this.modifyDocumentValueLabel.Text = "None";
            this.modifyDocumentValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 172);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 21);
            this.label9.TabIndex = 26;
            this.label9.Text = "Modify Document:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fillinFormsValueLabel
            // 
            this.fillinFormsValueLabel.Location = new System.Drawing.Point(141, 205);
            this.fillinFormsValueLabel.Name = "fillinFormsValueLabel";
            this.fillinFormsValueLabel.Size = new System.Drawing.Size(236, 21);
            this.fillinFormsValueLabel.TabIndex = 29;
            this.fillinFormsValueLabel.Text = "None";
            this.fillinFormsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 21);
            this.label12.TabIndex = 28;
            this.label12.Text = "Fill in Forms:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contentExtractionValueLabel
            // 
            this.contentExtractionValueLabel.Location = new System.Drawing.Point(141, 238);
            this.contentExtractionValueLabel.Name = "contentExtractionValueLabel";
            this.contentExtractionValueLabel.Size = new System.Drawing.Size(236, 21);
            this.contentExtractionValueLabel.TabIndex = 31;
            this.contentExtractionValueLabel.Text = "None";
            this.contentExtractionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 238);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 21);
            this.label14.TabIndex = 30;
            this.label14.Text = "Content Extraction:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // documentAssemblyValueLabel
            // 
            this.documentAssemblyValueLabel.Location = new System.Drawing.Point(141, 271);
            this.documentAssemblyValueLabel.Name = "documentAssemblyValueLabel";
            this.documentAssemblyValueLabel.Size = new System.Drawing.Size(236, 21);
            this.documentAssemblyValueLabel.TabIndex = 33;
            this.documentAssemblyValueLabel.Text = "None";
            this.documentAssemblyValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 271);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 21);
            this.label16.TabIndex = 32;
            this.label16.Text = "Document Assembly:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SecurityTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SecurityTabPage";
            this.Size = new System.Drawing.Size(432, 503);
            this.Load += new System.EventHandler(this.Page_OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
