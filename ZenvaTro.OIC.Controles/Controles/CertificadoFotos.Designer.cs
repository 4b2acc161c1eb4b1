namespace ZenvaTro.OIC.Controles.Controles
{
    partial class CertificadoFotos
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
            this.components = new System.ComponentModel.Container();
            this.lstFotos = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFotos
            // 
            this.lstFotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFotos.HideSelection = false;
            this.lstFotos.LargeImageList = this.imageList1;
            this.lstFotos.Location = new System.Drawing.Point(0, 0);
            this.lstFotos.Name = "lstFotos";
            this.lstFotos.Size = new System.Drawing.Size(400, 265);
            this.lstFotos.TabIndex = 0;
            this.lstFotos.UseCompatibleStateImageBehavior = false;
            this.lstFotos.View = System.Windows.Forms.View.LargeIcon;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(96, 72);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnAdicionar);
            this.pnlBotoes.Controls.Add(this.btnRemover);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 265);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(400, 35);
            this.pnlBotoes.TabIndex = 1;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(3, 5);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(110, 25);
            this.btnAdicionar.TabIndex = 0;
            this.btnAdicionar.Text = "Adicionar fotos";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(119, 5);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(92, 25);
            this.btnRemover.TabIndex = 1;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
            this.openFileDialog1.Multiselect = true;
            // 
            // CertificadoFotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstFotos);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "CertificadoFotos";
            this.Size = new System.Drawing.Size(400, 300);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lstFotos;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlBotoes;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
