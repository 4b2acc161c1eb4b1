namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormConfiguracao
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.pnlControles = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pnlConteudo.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlCabecalho);
            this.pnlConteudo.Controls.Add(this.pnlControles);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlControles, 0);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblTitulo);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(800, 50);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // pnlControles
            // 
            this.pnlControles.Controls.Add(this.tabControl1);
            this.pnlControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControles.Location = new System.Drawing.Point(0, 50);
            this.pnlControles.Name = "pnlControles";
            this.pnlControles.Size = new System.Drawing.Size(800, 367);
            this.pnlControles.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 367);
            this.tabControl1.TabIndex = 0;
            // 
            // FormConfiguracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormConfiguracao";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel pnlCabecalho;
        protected System.Windows.Forms.Panel pnlControles;
        protected System.Windows.Forms.TabControl tabControl1;
    }
}
