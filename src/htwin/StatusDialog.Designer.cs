namespace brirelio.html2pdf
{
    partial class StatusDialog
    {
        /// <summary>
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            this.lStatus = new System.Windows.Forms.Label();
            this.pProgress = new System.Windows.Forms.ProgressBar();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Location = new System.Drawing.Point(12, 12);
            this.lStatus.Name = "lStatus";
            this.lStatus.Text = "Creating PDF...";
            // 
            // pProgress
            // 
            this.pProgress.Location = new System.Drawing.Point(12, 36);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(276, 20);
            this.pProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(213, 66);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // StatusDialog
            // 
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.pProgress);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatusDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.ProgressBar pProgress;
        private System.Windows.Forms.Button bCancel;
    }
}
