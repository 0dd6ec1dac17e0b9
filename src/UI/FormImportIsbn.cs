/*
 * A modal dialog for a multi-line list of codes. After OK the caller reads IsbnList, which
 * rebuilds the array from the text box on every read.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BookshelfApplication.UI {
    /// <summary>
    /// Dialog that takes a list of ISBN or ASIN codes, one a line.
    /// </summary>
    public class FormImportIsbn : Form {
        private Button buttonCancel;
        private Button buttonOK;
        private Label label1;
        private TextBox textBoxIsbnList;

        public FormImportIsbn() {
            this.InitializeComponent();
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.textBoxIsbnList = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            base.SuspendLayout();
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(356, 16);
            this.label1.Text = "追加するISBNまたはASINを1行に1つずつ入れてください。";
            this.textBoxIsbnList.AcceptsReturn = true;
            this.textBoxIsbnList.Location = new Point(12, 30);
            this.textBoxIsbnList.Multiline = true;
            this.textBoxIsbnList.Name = "textBoxIsbnList";
            this.textBoxIsbnList.ScrollBars = ScrollBars.Vertical;
            this.textBoxIsbnList.Size = new Size(356, 200);
            this.textBoxIsbnList.TabIndex = 0;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(212, 240);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(293, 240);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(380, 275);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBoxIsbnList);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.buttonCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormImportIsbn";
            base.ShowInTaskbar = false;
            this.Text = "ISBNリストでのアイテム追加";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The lines entered, trimmed, blank ones left out.
        /// </summary>
        public string[] IsbnList {
            // Lines " a ", "", "  ", "b" yield {"a", "b"}. Order is kept, and duplicates are not
            // removed.
            get {
                ArrayList list = new ArrayList();
                foreach (string line in this.textBoxIsbnList.Lines) {
                    if (line.Trim() != "") {
                        list.Add(line.Trim());
                    }
                }
                return (string[]) list.ToArray(typeof(string));
            }
        }
    }
}
