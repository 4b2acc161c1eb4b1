namespace ZenvaTro.OIC.CertificadosITL
{
    partial class FormPrincipal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuRotinas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLaudoSISLIT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarAutorizacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarLaudoSISLIT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGLPFracionado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarGLPNumeracao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarCIPP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelatorioInspecao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditarRelatorioInspecao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCSVNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditarCSVNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCSVCiclomotor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdicaoCSVCiclomotor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRotinas,
            this.mnuConsultas});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuRotinas
            // 
            this.mnuRotinas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLaudoSISLIT,
            this.mnuGLPFracionado,
            this.mnuRelatorioInspecao,
            this.mnuEditarRelatorioInspecao,
            this.mnuCSVNovo,
            this.mnuEditarCSVNovo,
            this.mnuCSVCiclomotor,
            this.mnuEdicaoCSVCiclomotor});
            this.mnuRotinas.Name = "mnuRotinas";
            this.mnuRotinas.Size = new System.Drawing.Size(60, 20);
            this.mnuRotinas.Text = "Rotinas";
            // 
            // mnuConsultas
            // 
            this.mnuConsultas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConsultarAutorizacoes,
            this.mnuConsultarLaudoSISLIT,
            this.mnuConsultarGLPNumeracao,
            this.mnuConsultarCIPP});
            this.mnuConsultas.Name = "mnuConsultas";
            this.mnuConsultas.Size = new System.Drawing.Size(71, 20);
            this.mnuConsultas.Text = "Consultas";
            // 
            // mnuLaudoSISLIT
            // 
            this.mnuLaudoSISLIT.Name = "mnuLaudoSISLIT";
            this.mnuLaudoSISLIT.Size = new System.Drawing.Size(240, 22);
            this.mnuLaudoSISLIT.Text = "Laudo SISLIT";
            this.mnuLaudoSISLIT.Click += new System.EventHandler(this.mnuLaudoSISLIT_Click);
            // 
            // mnuConsultarAutorizacoes
            // 
            this.mnuConsultarAutorizacoes.Name = "mnuConsultarAutorizacoes";
            this.mnuConsultarAutorizacoes.Size = new System.Drawing.Size(240, 22);
            this.mnuConsultarAutorizacoes.Text = "Consultar Autorizações CSV";
            this.mnuConsultarAutorizacoes.Click += new System.EventHandler(this.mnuConsultarAutorizacoes_Click);
            // 
            // mnuConsultarLaudoSISLIT
            // 
            this.mnuConsultarLaudoSISLIT.Name = "mnuConsultarLaudoSISLIT";
            this.mnuConsultarLaudoSISLIT.Size = new System.Drawing.Size(240, 22);
            this.mnuConsultarLaudoSISLIT.Text = "Consultar Laudo SISLIT";
            this.mnuConsultarLaudoSISLIT.Click += new System.EventHandler(this.mnuConsultarLaudoSISLIT_Click);
            // 
            // mnuGLPFracionado
            // 
            this.mnuGLPFracionado.Name = "mnuGLPFracionado";
            this.mnuGLPFracionado.Size = new System.Drawing.Size(240, 22);
            this.mnuGLPFracionado.Text = "GLP Fracionado";
            this.mnuGLPFracionado.Click += new System.EventHandler(this.mnuGLPFracionado_Click);
            // 
            // mnuConsultarGLPNumeracao
            // 
            this.mnuConsultarGLPNumeracao.Name = "mnuConsultarGLPNumeracao";
            this.mnuConsultarGLPNumeracao.Size = new System.Drawing.Size(240, 22);
            this.mnuConsultarGLPNumeracao.Text = "Consultar GLP Série de Formulários";
            this.mnuConsultarGLPNumeracao.Click += new System.EventHandler(this.mnuConsultarGLPNumeracao_Click);
            // 
            // mnuConsultarCIPP
            // 
            this.mnuConsultarCIPP.Name = "mnuConsultarCIPP";
            this.mnuConsultarCIPP.Size = new System.Drawing.Size(380, 22);
            this.mnuConsultarCIPP.Text = "Consultar Certificados de Inspeção de Produtos Perigosos";
            this.mnuConsultarCIPP.Click += new System.EventHandler(this.mnuConsultarCIPP_Click);
            // 
            // mnuRelatorioInspecao
            // 
            this.mnuRelatorioInspecao.Name = "mnuRelatorioInspecao";
            this.mnuRelatorioInspecao.Size = new System.Drawing.Size(240, 22);
            this.mnuRelatorioInspecao.Text = "Relatório de Inspeção";
            this.mnuRelatorioInspecao.Click += new System.EventHandler(this.mnuRelatorioInspecao_Click);
            // 
            // mnuEditarRelatorioInspecao
            // 
            this.mnuEditarRelatorioInspecao.Name = "mnuEditarRelatorioInspecao";
            this.mnuEditarRelatorioInspecao.Size = new System.Drawing.Size(240, 22);
            this.mnuEditarRelatorioInspecao.Text = "Editar Relatório de Inspeção";
            this.mnuEditarRelatorioInspecao.Click += new System.EventHandler(this.mnuEditarRelatorioInspecao_Click);
            // 
            // mnuCSVNovo
            // 
            this.mnuCSVNovo.Name = "mnuCSVNovo";
            this.mnuCSVNovo.Size = new System.Drawing.Size(240, 22);
            this.mnuCSVNovo.Text = "CSV Novo";
            this.mnuCSVNovo.Click += new System.EventHandler(this.mnuCSVNovo_Click);
            // 
            // mnuEditarCSVNovo
            // 
            this.mnuEditarCSVNovo.Name = "mnuEditarCSVNovo";
            this.mnuEditarCSVNovo.Size = new System.Drawing.Size(240, 22);
            this.mnuEditarCSVNovo.Text = "Editar CSV Novo";
            this.mnuEditarCSVNovo.Click += new System.EventHandler(this.mnuEditarCSVNovo_Click);
            // 
            // mnuCSVCiclomotor
            // 
            this.mnuCSVCiclomotor.Name = "mnuCSVCiclomotor";
            this.mnuCSVCiclomotor.Size = new System.Drawing.Size(240, 22);
            this.mnuCSVCiclomotor.Text = "CSV - Ciclomotor";
            this.mnuCSVCiclomotor.Click += new System.EventHandler(this.mnuCSVCiclomotor_Click);
            // 
            // mnuEdicaoCSVCiclomotor
            // 
            this.mnuEdicaoCSVCiclomotor.Name = "mnuEdicaoCSVCiclomotor";
            this.mnuEdicaoCSVCiclomotor.Size = new System.Drawing.Size(240, 22);
            this.mnuEdicaoCSVCiclomotor.Text = "Edição de CSV - Ciclomotor";
            this.mnuEdicaoCSVCiclomotor.Click += new System.EventHandler(this.mnuEdicaoCSVCiclomotor_Click);
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPrincipal";
            this.Text = "Certificados ITL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuRotinas;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultas;
        private System.Windows.Forms.ToolStripMenuItem mnuLaudoSISLIT;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarAutorizacoes;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarLaudoSISLIT;
        private System.Windows.Forms.ToolStripMenuItem mnuGLPFracionado;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarGLPNumeracao;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarCIPP;
        private System.Windows.Forms.ToolStripMenuItem mnuRelatorioInspecao;
        private System.Windows.Forms.ToolStripMenuItem mnuEditarRelatorioInspecao;
        private System.Windows.Forms.ToolStripMenuItem mnuCSVNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuEditarCSVNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuCSVCiclomotor;
        private System.Windows.Forms.ToolStripMenuItem mnuEdicaoCSVCiclomotor;
    }
}
