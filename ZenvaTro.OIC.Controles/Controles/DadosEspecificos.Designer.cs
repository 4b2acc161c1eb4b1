namespace ZenvaTro.OIC.Controles.Controles
{
    partial class DadosEspecificos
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grdDados = new System.Windows.Forms.DataGridView();
            this.colCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDados)).BeginInit();
            this.SuspendLayout();
            this.grdDados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCampo, this.colValor });
            this.grdDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDados.Name = "grdDados";
            this.grdDados.TabIndex = 0;
            this.colCampo.DataPropertyName = "Caracteristica";
            this.colCampo.HeaderText = "Campo";
            this.colCampo.Name = "colCampo";
            this.colCampo.ReadOnly = true;
            this.colCampo.Width = 300;
            this.colValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValor.DataPropertyName = "Detalhe";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.Controls.Add(this.grdDados);
            this.Name = "DadosEspecificos";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.grdDados)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdDados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCampo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
    }
}
