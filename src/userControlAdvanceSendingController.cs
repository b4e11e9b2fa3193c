/*
 * A DevExpress settings panel for sending: an opt-out database path with a Browse button, two
 * checked lists of extra databases, a centralized sent-list path with two options, and an
 * unsubscription link editor. Only the sent-list path and its two check boxes are public, so those
 * are the values other code can read or set directly.
 */
namespace ZalriTro
{
    using QUARITIXEmailCommon;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class userControlAdvanceSendingController : XtraUserControl
    {
        private IContainer components;
        private CheckEdit checkEdit1;
        private TextEdit textEdit1;
        private Label label1;
        private SimpleButton btnDefaultDB;
        private CheckedListBoxControl checkedListBoxControl1;
        private Label label2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private CheckedListBoxControl checkedListBoxControl2;
        private Label label3;
        private Label label4;
        private SimpleButton btnAddAndEditSentDB;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private Label label5;
        private CheckEdit checkEdit2;
        private MemoEdit memoEdit1;
        public TextEdit txtDefaultSentDB;
        public CheckEdit checkEditDONotSendIfInSentDB;
        public CheckEdit checkEditSaveInSentDB;

        public userControlAdvanceSendingController()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor's properties sit between BeginInit and EndInit, and layout is suspended
        /// until every control is added, so settings apply together without repeated re-layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEdit1 = new CheckEdit();
            this.textEdit1 = new TextEdit();
            this.label1 = new Label();
            this.btnDefaultDB = new SimpleButton();
            this.checkedListBoxControl1 = new CheckedListBoxControl();
            this.label2 = new Label();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.checkedListBoxControl2 = new CheckedListBoxControl();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnAddAndEditSentDB = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.label5 = new Label();
            this.checkEdit2 = new CheckEdit();
            this.memoEdit1 = new MemoEdit();
            this.txtDefaultSentDB = new TextEdit();
            this.checkEditDONotSendIfInSentDB = new CheckEdit();
            this.checkEditSaveInSentDB = new CheckEdit();
            ((ISupportInitialize) this.checkEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.textEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.checkedListBoxControl1).BeginInit();
            ((ISupportInitialize) this.checkedListBoxControl2).BeginInit();
            ((ISupportInitialize) this.checkEdit2.Properties).BeginInit();
            ((ISupportInitialize) this.memoEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.txtDefaultSentDB.Properties).BeginInit();
            ((ISupportInitialize) this.checkEditDONotSendIfInSentDB.Properties).BeginInit();
            ((ISupportInitialize) this.checkEditSaveInSentDB.Properties).BeginInit();
            base.SuspendLayout();
            this.checkEdit1.Location = new Point(13, 20);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Check If the email address is in the default opt-out databse before the send.  (Will not send email to contacts in that database)";
            this.checkEdit1.Size = new Size(0x27a, 0x12);
            this.checkEdit1.TabIndex = 0;
            this.textEdit1.Location = new Point(15, 0x39);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(0x264, 20);
            this.textEdit1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xa3, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Default Unsubscription database";
            this.btnDefaultDB.Location = new Point(0x281, 0x36);
            this.btnDefaultDB.Name = "btnDefaultDB";
            this.btnDefaultDB.Size = new Size(0x4b, 0x17);
            this.btnDefaultDB.TabIndex = 3;
            this.btnDefaultDB.Text = "Browse...";
            this.checkedListBoxControl1.Location = new Point(15, 120);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new Size(0x264, 0x4a);
            this.checkedListBoxControl1.TabIndex = 4;
            this.label2.Location = new Point(12, 0x59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x267, 0x1c);
            this.label2.TabIndex = 5;
            this.label2.Text = "Other unsubscrition database for the current contact list (Usefull  when you get many contact list or when you are using the same list  for many projects or when you are renting your lists)";
            this.simpleButton1.Location = new Point(0x281, 0xa1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x4b, 0x17);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Un-Attach";
            this.simpleButton2.Location = new Point(0x281, 0x84);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x4b, 0x17);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "Add and edit";
            this.checkedListBoxControl2.Location = new Point(15, 0x123);
            this.checkedListBoxControl2.Name = "checkedListBoxControl2";
            this.checkedListBoxControl2.Size = new Size(0x264, 0x2a);
            this.checkedListBoxControl2.TabIndex = 8;
            this.label3.Location = new Point(12, 0xce);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x267, 0x1c);
            this.label3.TabIndex = 9;
            this.label3.Text = "Centralized sent list (Usefull  when you get many contact lists or when you are using the same list  for many projects or when you are renting your lists)";
            this.label4.Location = new Point(12, 0x151);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x267, 0x1c);
            this.label4.TabIndex = 10;
            this.label4.Text = "Note* When you get many contact list, you can use that list to make sure you don't send the same message many time to the same contact. ";
            this.btnAddAndEditSentDB.Location = new Point(0x281, 0xf6);
            this.btnAddAndEditSentDB.Name = "btnAddAndEditSentDB";
            this.btnAddAndEditSentDB.Size = new Size(0x4b, 0x17);
            this.btnAddAndEditSentDB.TabIndex = 12;
            this.btnAddAndEditSentDB.Text = "Add and edit";
            this.simpleButton4.Location = new Point(0x281, 0x113);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(0x4b, 0x17);
            this.simpleButton4.TabIndex = 11;
            this.simpleButton4.Text = "Un-Attach";
            this.simpleButton5.Location = new Point(0x281, 0x192);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new Size(0x4b, 0x17);
            this.simpleButton5.TabIndex = 15;
            this.simpleButton5.Text = "Add And Edit";
            this.label5.Location = new Point(12, 0x177);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x267, 0x22);
            this.label5.TabIndex = 14;
            this.label5.Text = "Unsubscription link (Please contact your Web Master for support. The Opt-out link can be use to transfer any information you want and catch them with a script on your web site)";
            this.checkEdit2.Location = new Point(13, 0x1bd);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Auto Insert the default unsubscription link if is not already inserted.";
            this.checkEdit2.Size = new Size(0x15a, 0x12);
            this.checkEdit2.TabIndex = 0x10;
            this.memoEdit1.Location = new Point(15, 0x195);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(0x264, 40);
            this.memoEdit1.TabIndex = 0x11;
            this.txtDefaultSentDB.Location = new Point(15, 0xed);
            this.txtDefaultSentDB.Name = "txtDefaultSentDB";
            this.txtDefaultSentDB.Size = new Size(0x264, 20);
            this.txtDefaultSentDB.TabIndex = 0x12;
            this.checkEditDONotSendIfInSentDB.Location = new Point(13, 0x107);
            this.checkEditDONotSendIfInSentDB.Name = "checkEditDONotSendIfInSentDB";
            this.checkEditDONotSendIfInSentDB.Properties.Caption = "Do not send if already in that list";
            this.checkEditDONotSendIfInSentDB.Size = new Size(0xb9, 0x12);
            this.checkEditDONotSendIfInSentDB.TabIndex = 0x13;
            this.checkEditSaveInSentDB.Location = new Point(0xcc, 0x107);
            this.checkEditSaveInSentDB.Name = "checkEditSaveInSentDB";
            this.checkEditSaveInSentDB.Properties.Caption = "Save in that database";
            this.checkEditSaveInSentDB.Size = new System.Drawing.Size(133, 18);
            this.checkEditSaveInSentDB.TabIndex = 20;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(checkEditSaveInSentDB);
            base.Controls.Add(this.checkEditDONotSendIfInSentDB);
            base.Controls.Add(this.txtDefaultSentDB);
            base.Controls.Add(this.memoEdit1);
            base.Controls.Add(this.checkEdit2);
            base.Controls.Add(this.simpleButton5);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.btnAddAndEditSentDB);
            base.Controls.Add(this.simpleButton4);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.checkedListBoxControl2);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.checkedListBoxControl1);
            base.Controls.Add(this.btnDefaultDB);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textEdit1);
            base.Controls.Add(this.checkEdit1);
            base.Name = "userControlAdvanceSendingController";
            base.Size = new Size(0x2f3, 550);
            ((ISupportInitialize) this.checkEdit1.Properties).EndInit();
            ((ISupportInitialize) this.textEdit1.Properties).EndInit();
            ((ISupportInitialize) this.checkedListBoxControl1).EndInit();
            ((ISupportInitialize) this.checkedListBoxControl2).EndInit();
            ((ISupportInitialize) this.checkEdit2.Properties).EndInit();
            ((ISupportInitialize) this.memoEdit1.Properties).EndInit();
            ((ISupportInitialize) this.txtDefaultSentDB.Properties).EndInit();
            ((ISupportInitialize) this.checkEditDONotSendIfInSentDB.Properties).EndInit();
            ((ISupportInitialize)this.checkEditSaveInSentDB.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
