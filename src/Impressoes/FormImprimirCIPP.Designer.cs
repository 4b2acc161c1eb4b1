namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    partial class FormImprimirCIPP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rptViewerCIPP = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rptViewerCIPP
            // 
            this.rptViewerCIPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewerCIPP.Location = new System.Drawing.Point(0, 0);
            this.rptViewerCIPP.Name = "rptViewerCIPP";
            this.rptViewerCIPP.Size = new System.Drawing.Size(784, 561);
            this.rptViewerCIPP.TabIndex = 0;
            // 
            // FormImprimirCIPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rptViewerCIPP);
            this.Name = "FormImprimirCIPP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir CIPP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormImprimirCIPP_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rptViewerCIPP;
    }
}
