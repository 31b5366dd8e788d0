namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    partial class FormProgressEksportuZTerminarza
    {
        private void InitializeComponent()
        {
            this.labelOpis = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnPrzerwij = new DevExpress.XtraEditors.SimpleButton();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelOpis
            // 
            this.labelOpis.Location = new System.Drawing.Point(12, 12);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.Size = new System.Drawing.Size(396, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 40);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(396, 24);
            // 
            // btnPrzerwij
            // 
            this.btnPrzerwij.Location = new System.Drawing.Point(308, 76);
            this.btnPrzerwij.Name = "btnPrzerwij";
            this.btnPrzerwij.Size = new System.Drawing.Size(100, 28);
            this.btnPrzerwij.Text = "Przerwij";
            this.btnPrzerwij.Click += new System.EventHandler(this.btnPrzerwij_Click);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // FormProgressEksportuZTerminarza
            // 
            this.ClientSize = new System.Drawing.Size(420, 116);
            this.Controls.Add(this.labelOpis);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnPrzerwij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgressEksportuZTerminarza";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport wydarzeń";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.SimpleButton btnPrzerwij;
        private System.ComponentModel.BackgroundWorker worker;
    }
}
