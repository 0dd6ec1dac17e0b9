/*
 * A one-date calendar dialog: picking a date sets DialogResult to OK, which ends a modal showing,
 * and SelectedDate then returns the day picked.
 */
using System;
using System.Windows.Forms;

namespace BookshelfApplication.UI {
    /// <summary>
    /// A month calendar that closes with OK once a date is picked. It opens where its Top and Left
    /// are set.
    /// </summary>
    public class FormCalendar : Form {
        private MonthCalendar monthCalendar;

        public FormCalendar() {
            this.InitializeComponent();
        }

        private void InitializeComponent() {
            this.monthCalendar = new MonthCalendar();
            base.SuspendLayout();
            this.monthCalendar.Location = new System.Drawing.Point(0, 0);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 0;
            this.monthCalendar.DateSelected += new DateRangeEventHandler(delegate { this.DialogResult = DialogResult.OK; });
            base.ClientSize = this.monthCalendar.Size;
            base.Controls.Add(this.monthCalendar);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FormCalendar";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "読書終了日";
            base.ResumeLayout(false);
        }

        public DateTime SelectedDate {
            get {
                return this.monthCalendar.SelectionStart;
            }
        }
    }
}
