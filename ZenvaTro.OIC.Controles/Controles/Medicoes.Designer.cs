namespace ZenvaTro.OIC.Controles.Controles
{
    partial class Medicoes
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
            this.lblPlaca = new System.Windows.Forms.Label();
            this.grdMedicoes = new System.Windows.Forms.DataGridView();
            this.colLeitura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFrenometro = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedicoes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(3, 8);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(107, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Medições do veículo";
            // 
            // grdMedicoes
            // 
            this.grdMedicoes.AllowUserToAddRows = false;
            this.grdMedicoes.AllowUserToDeleteRows = false;
            this.grdMedicoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMedicoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMedicoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLeitura,
            this.colValor});
            this.grdMedicoes.Location = new System.Drawing.Point(3, 32);
            this.grdMedicoes.Name = "grdMedicoes";
            this.grdMedicoes.Size = new System.Drawing.Size(494, 265);
            this.grdMedicoes.TabIndex = 2;
            this.grdMedicoes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMedicoes_CellValueChanged);
            // 
            // colLeitura
            // 
            this.colLeitura.HeaderText = "Leitura";
            this.colLeitura.Name = "colLeitura";
            this.colLeitura.ReadOnly = true;
            this.colLeitura.Width = 300;
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 120;
            // 
            // btnFrenometro
            // 
            this.btnFrenometro.Location = new System.Drawing.Point(397, 3);
            this.btnFrenometro.Name = "btnFrenometro";
            this.btnFrenometro.Size = new System.Drawing.Size(100, 23);
            this.btnFrenometro.TabIndex = 1;
            this.btnFrenometro.Text = "Frenômetro";
            this.btnFrenometro.UseVisualStyleBackColor = true;
            this.btnFrenometro.Visible = false;
            this.btnFrenometro.Click += new System.EventHandler(this.btnFrenometro_Click);
            // 
            // Medicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFrenometro);
            this.Controls.Add(this.grdMedicoes);
            this.Controls.Add(this.lblPlaca);
            this.Name = "Medicoes";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.grdMedicoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.DataGridView grdMedicoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeitura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.Button btnFrenometro;
    }
}
