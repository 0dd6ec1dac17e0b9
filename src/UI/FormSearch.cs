/*
 * Drives a find-next search over the favourites tree. Each click passes the text and startNode to
 * Favorites.SearchItem. A hit is selected in the tree that holds it and becomes the new startNode,
 * so the next click searches from that hit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BookshelfApplication.Logic;

namespace BookshelfApplication.UI {
    /// <summary>
    /// Finds the next favourite after StartNode whose name holds the text, and selects it in the
    /// tree. Each find goes on from the item found last.
    /// </summary>
    public class FormSearch : Form {
        private Button buttonClose;
        private Button buttonSearchNext;
        private Favorites favorites;
        private Label label1;
        private TreeNode startNode;
        private TextBox textBoxSearchText;

        public FormSearch(Favorites favorites) {
            this.InitializeComponent();
            this.favorites = favorites;
        }

        private void buttonSearchNext_Click(object sender, EventArgs e) {
            TreeNode node = this.favorites.SearchItem(this.textBoxSearchText.Text, this.startNode);
            // A miss leaves startNode as it was, so pressing find again searches from the same
            // place.
            if (node == null) {
                MessageBox.Show(this, "見つかりませんでした。", this.Text);
            } else {
                // The node's own TreeView is used, so this form needs no reference to the main
                // form's tree.
                node.TreeView.SelectedNode = node;
                this.startNode = node;
            }
        }

        private void FormSearch_FormClosing(object sender, FormClosingEventArgs e) {
            // The main form keeps this window and shows it again, so closing it only hides it.
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.textBoxSearchText = new TextBox();
            this.buttonSearchNext = new Button();
            this.buttonClose = new Button();
            base.SuspendLayout();
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 16);
            this.label1.Text = "検索する文字列を入れてください。";
            this.textBoxSearchText.Location = new Point(12, 30);
            this.textBoxSearchText.Name = "textBoxSearchText";
            this.textBoxSearchText.Size = new Size(356, 19);
            this.textBoxSearchText.TabIndex = 0;
            this.buttonSearchNext.Location = new Point(212, 61);
            this.buttonSearchNext.Name = "buttonSearchNext";
            this.buttonSearchNext.Size = new Size(75, 23);
            this.buttonSearchNext.TabIndex = 1;
            this.buttonSearchNext.Text = "次を検索";
            this.buttonSearchNext.Click += new EventHandler(this.buttonSearchNext_Click);
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(293, 61);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Click += new EventHandler(delegate { this.Hide(); });
            base.AcceptButton = this.buttonSearchNext;
            base.CancelButton = this.buttonClose;
            base.ClientSize = new Size(380, 96);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBoxSearchText);
            base.Controls.Add(this.buttonSearchNext);
            base.Controls.Add(this.buttonClose);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSearch";
            base.ShowInTaskbar = false;
            this.Text = "お気に入りを検索";
            base.FormClosing += new FormClosingEventHandler(this.FormSearch_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public TreeNode StartNode {
            set {
                this.startNode = value;
            }
        }
    }
}
