namespace ZenvaTro.OIC.Controles.Controles
{
    partial class ListaEscopos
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
            System.Windows.Forms.Label lblEscopos;
            System.Windows.Forms.Label lblCSVDesistidoReavaliado;
            lblEscopos = new System.Windows.Forms.Label();
            this.lstEscopos = new System.Windows.Forms.CheckedListBox();
            lblCSVDesistidoReavaliado = new System.Windows.Forms.Label();
            this.txtCSVDesistidoReavaliado = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            lblEscopos.AutoSize = true;
            lblEscopos.Location = new System.Drawing.Point(0, 0);
            lblEscopos.Text = "* Escopos do CSV:";
            this.lstEscopos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstEscopos.CheckOnClick = true;
            this.lstEscopos.Location = new System.Drawing.Point(0, 18);
            this.lstEscopos.Name = "lstEscopos";
            this.lstEscopos.Size = new System.Drawing.Size(480, 529);
            this.lstEscopos.TabIndex = 0;
            this.lstEscopos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstEscopos_ItemCheck);
            lblCSVDesistidoReavaliado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblCSVDesistidoReavaliado.AutoSize = true;
            lblCSVDesistidoReavaliado.Location = new System.Drawing.Point(0, 557);
            lblCSVDesistidoReavaliado.Text = "CSV desistido/reavaliado nº:";
            this.txtCSVDesistidoReavaliado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtCSVDesistidoReavaliado.Location = new System.Drawing.Point(160, 554);
            this.txtCSVDesistidoReavaliado.Name = "txtCSVDesistidoReavaliado";
            this.txtCSVDesistidoReavaliado.Size = new System.Drawing.Size(150, 20);
            this.txtCSVDesistidoReavaliado.TabIndex = 1;
            this.Controls.Add(lblEscopos);
            this.Controls.Add(this.lstEscopos);
            this.Controls.Add(lblCSVDesistidoReavaliado);
            this.Controls.Add(this.txtCSVDesistidoReavaliado);
            this.Name = "ListaEscopos";
            this.Size = new System.Drawing.Size(480, 580);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckedListBox lstEscopos;
        public System.Windows.Forms.TextBox txtCSVDesistidoReavaliado;
    }
}
