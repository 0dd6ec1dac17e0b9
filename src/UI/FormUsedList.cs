/*
 * Fills a read-only detail list with one row per offer, showing its condition, price and merchant.
 * Each row keeps its AmazonOffer in Tag, so SelectedOffer returns the offer object itself rather
 * than its displayed text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.UI {
    /// <summary>
    /// Lists the new and used offers of an item; OK hands back the chosen one for the cart.
    /// </summary>
    public class FormUsedList : Form {
        private Button buttonCancel;
        private Button buttonCartAdd;
        private ListView listViewOffers;

        public FormUsedList(AmazonOffer[] offers) {
            this.InitializeComponent();
            foreach (AmazonOffer offer in offers) {
                ListViewItem item = new ListViewItem(new string[] { offer.Condition, offer.Price, offer.Merchant });
                item.Tag = offer;
                this.listViewOffers.Items.Add(item);
            }
        }

        private void InitializeComponent() {
            this.listViewOffers = new ListView();
            this.buttonCartAdd = new Button();
            this.buttonCancel = new Button();
            base.SuspendLayout();
            this.listViewOffers.Columns.Add("状態", 100);
            this.listViewOffers.Columns.Add("価格", 100);
            this.listViewOffers.Columns.Add("出品者", 230);
            this.listViewOffers.FullRowSelect = true;
            this.listViewOffers.HideSelection = false;
            this.listViewOffers.Location = new Point(12, 12);
            this.listViewOffers.MultiSelect = false;
            this.listViewOffers.Name = "listViewOffers";
            this.listViewOffers.Size = new Size(456, 220);
            this.listViewOffers.TabIndex = 0;
            this.listViewOffers.View = View.Details;
            this.buttonCartAdd.DialogResult = DialogResult.OK;
            this.buttonCartAdd.Location = new Point(212, 242);
            this.buttonCartAdd.Name = "buttonCartAdd";
            this.buttonCartAdd.Size = new Size(175, 23);
            this.buttonCartAdd.TabIndex = 1;
            this.buttonCartAdd.Text = "買い物かご（ローカル）に追加";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(393, 242);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "閉じる";
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(480, 277);
            base.Controls.Add(this.listViewOffers);
            base.Controls.Add(this.buttonCartAdd);
            base.Controls.Add(this.buttonCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormUsedList";
            base.ShowInTaskbar = false;
            this.Text = "新品・Used一覧";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The chosen offer; null when none is selected.
        /// </summary>
        public AmazonOffer SelectedOffer {
            get {
                // MultiSelect is off, so index 0 is the only selected row. The OK button closes
                // the dialog even when no row is selected, so callers must handle the null.
                return this.listViewOffers.SelectedItems.Count == 0 ? null : (AmazonOffer) this.listViewOffers.SelectedItems[0].Tag;
            }
        }
    }
}
