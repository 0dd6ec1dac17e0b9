/*
 * A modal dialog that asks for a new folder name. The name is accepted only if it is not empty, is
 * a valid file name, and is not an existing directory under the path given to the constructor.
 * Validation runs on load and on each text change, and it switches the OK button and an error
 * icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BookshelfApplication.UI {
    public class FormNewFolder : Form {
        private Button buttonCancel;
        private Button buttonOK;
        private IContainer components;
        private string currentDirectoryPath;
        private ErrorProvider errorProviderInputFile;
        private Label label1;
        private string newFolderName;
        private TextBox textBoxNewFolderName;

        /// <summary>
        /// The path is stored after InitializeComponent; validation first runs on Load, which comes
        /// later, so it is available by then.
        /// </summary>
        public FormNewFolder(string currentDirectoryPath) {
            this.InitializeComponent();
            this.currentDirectoryPath = currentDirectoryPath;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormNewFolder_Load(object sender, EventArgs e) {
            this.ValidateInput();
        }

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormNewFolder));
            this.textBoxNewFolderName = new TextBox();
            this.label1 = new Label();
            this.buttonOK = new Button();
            this.errorProviderInputFile = new ErrorProvider(this.components);
            this.buttonCancel = new Button();
            ((ISupportInitialize) this.errorProviderInputFile).BeginInit();
            base.SuspendLayout();
            this.textBoxNewFolderName.CausesValidation = false;
            this.textBoxNewFolderName.Location = new Point(12, 34);
            this.textBoxNewFolderName.Name = "textBoxNewFolderName";
            this.textBoxNewFolderName.Size = new Size(356, 19);
            this.textBoxNewFolderName.TabIndex = 0;
            this.textBoxNewFolderName.TextChanged += new EventHandler(this.textBoxNewFolderName_TextChanged);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "新しいフォルダの名前を入れてください。";
            this.buttonOK.Location = new Point(212, 61);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.errorProviderInputFile.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProviderInputFile.ContainerControl = this;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(293, 61);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            base.AcceptButton = this.buttonOK;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(412, 96);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBoxNewFolderName);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormNewFolder";
            this.Text = "新規フォルダ";
            base.Load += new EventHandler(this.FormNewFolder_Load);
            ((ISupportInitialize) this.errorProviderInputFile).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void textBoxNewFolderName_TextChanged(object sender, EventArgs e) {
            this.ValidateInput();
        }

        private void ValidateInput() {
            // The candidate path joins the two with a backslash, e.g. "C:\Books" and "Novels" give
            // "C:\Books\Novels".
            if (Directory.Exists(this.currentDirectoryPath + @"\" + this.textBoxNewFolderName.Text) || ((this.textBoxNewFolderName.Text == "") || !WsLib.Text.FileName.IsValidFileName(this.textBoxNewFolderName.Text))) {
                this.errorProviderInputFile.SetError(this.textBoxNewFolderName, "入力が正しくありません。");
                this.buttonOK.Enabled = false;
            } else {
                this.errorProviderInputFile.SetError(this.textBoxNewFolderName, null);
                // Updated only on valid input, so NewFolderName stays null until a name first
                // passes.
                this.newFolderName = this.textBoxNewFolderName.Text;
                this.buttonOK.Enabled = true;
            }
        }

        public string NewFolderName {
            get {
                return this.newFolderName;
            }
        }
    }
}
