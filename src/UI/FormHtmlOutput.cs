/*
 * Shows an item's HTML snippets, taken from an HtmlBuilder. The constructor lays out the fixed
 * close button first, then stacks four captioned read-only boxes in rows 80 pixels apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BookshelfApplication.Logic.HtmlOutput;

namespace BookshelfApplication.UI {
    /// <summary>
    /// Shows the four HTML snippets of one item, ready to copy.
    /// </summary>
    public class FormHtmlOutput : Form {
        private Button buttonClose;

        public FormHtmlOutput(HtmlBuilder builder) {
            this.InitializeComponent();
            this.AddSnippet(0, "画像リンク", builder.GetImageLinkHtml());
            this.AddSnippet(1, "テキストリンク", builder.GetTextLinkHtml());
            this.AddSnippet(2, "プレゼンテーションボックス", builder.GetPresentationLinkHtml());
            this.AddSnippet(3, "URL", builder.GetUrlOnly());
        }

        /// <summary>
        /// Adds a caption and a read-only box in the given row.
        /// </summary>
        private void AddSnippet(int row, string caption, string html) {
            // Row 3 puts its caption at y 249 and its box at 267. The box ends at 321, just above
            // the close button at 332.
            int top = 9 + row * 80;
            Label label = new Label();
            label.Location = new Point(12, top);
            label.Size = new Size(456, 16);
            label.Text = caption;
            TextBox textBox = new TextBox();
            textBox.Location = new Point(12, top + 18);
            textBox.Multiline = true;
            textBox.Name = "textBoxSnippet" + row;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Size = new Size(456, 54);
            textBox.Text = html;
            base.Controls.Add(label);
            base.Controls.Add(textBox);
        }

        /// <summary>
        /// The 480 by 367 client area fits four rows and the close button. Escape closes the dialog
        /// through CancelButton.
        /// </summary>
        private void InitializeComponent() {
            this.buttonClose = new Button();
            base.SuspendLayout();
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(393, 332);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.Text = "閉じる";
            base.CancelButton = this.buttonClose;
            base.ClientSize = new Size(480, 367);
            base.Controls.Add(this.buttonClose);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormHtmlOutput";
            base.ShowInTaskbar = false;
            this.Text = "HTMLコード出力";
            base.ResumeLayout(false);
        }
    }
}
