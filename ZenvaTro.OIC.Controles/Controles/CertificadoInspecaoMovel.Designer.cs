namespace ZenvaTro.OIC.Controles.Controles
{
    partial class CertificadoInspecaoMovel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblVinculada = new System.Windows.Forms.Label();
            this.grdInspecoes = new System.Windows.Forms.DataGridView();
            this.btnVincular = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecoes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVinculada
            // 
            this.lblVinculada.AutoSize = true;
            this.lblVinculada.Location = new System.Drawing.Point(3, 8);
            this.lblVinculada.Name = "lblVinculada";
            this.lblVinculada.Size = new System.Drawing.Size(210, 13);
            this.lblVinculada.TabIndex = 0;
            this.lblVinculada.Text = "Nenhuma inspeção do aplicativo vinculada.";
            // 
            // grdInspecoes
            // 
            this.grdInspecoes.AllowUserToAddRows = false;
            this.grdInspecoes.AllowUserToDeleteRows = false;
            this.grdInspecoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInspecoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInspecoes.Location = new System.Drawing.Point(3, 32);
            this.grdInspecoes.MultiSelect = false;
            this.grdInspecoes.Name = "grdInspecoes";
            this.grdInspecoes.ReadOnly = true;
            this.grdInspecoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInspecoes.Size = new System.Drawing.Size(594, 265);
            this.grdInspecoes.TabIndex = 2;
            // 
            // btnVincular
            // 
            this.btnVincular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVincular.Location = new System.Drawing.Point(497, 3);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(100, 23);
            this.btnVincular.TabIndex = 1;
            this.btnVincular.Text = "Vincular";
            this.btnVincular.UseVisualStyleBackColor = true;
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
            // 
            // CertificadoInspecaoMovel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnVincular);
            this.Controls.Add(this.grdInspecoes);
            this.Controls.Add(this.lblVinculada);
            this.Name = "CertificadoInspecaoMovel";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVinculada;
        private System.Windows.Forms.DataGridView grdInspecoes;
        private System.Windows.Forms.Button btnVincular;
    }
}
