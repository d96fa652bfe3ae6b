using System;
using System.Windows.Forms;
using brirelio.Tools;

namespace brirelio.html2pdf
{
    public partial class StatusDialog : Form
    {
        /// <summary>
        /// Progress canceled delegate
        /// </summary>
        public delegate void ProgressCanceledDelegate();
        /// <summary>
        /// Raised when the user cancels
        /// </summary>
        public event ProgressCanceledDelegate ProgressCanceled;
        /// <summary>
        /// Really close the window?
        /// </summary>
        public bool CloseWin = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public StatusDialog()
        {
            InitializeComponent();
            // This replaces the designer texts with translations, so it must come after
            // InitializeComponent.
            Text = LanguageManager.GetText("Please wait");
            lStatus.Text = LanguageManager.GetText("Creating PDF...");
            bCancel.Text = LanguageManager.GetText("Cancel");
        }

        /// <summary>
        /// Cancel button onclick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void bCancel_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (ProgressCanceled != null) ProgressCanceled();
        }

        /// <summary>
        /// Form closing: only when the GUI wants it, else the user cancels
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void StatusDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner sets CloseWin before a real Close. Without it, closing from the title bar
            // becomes a cancel request.
            if (CloseWin) return;
            // The window stays open. Only an owner-driven close with CloseWin set ends it.
            e.Cancel = true;
            bCancel_Click(sender, e);
        }
    }
}
