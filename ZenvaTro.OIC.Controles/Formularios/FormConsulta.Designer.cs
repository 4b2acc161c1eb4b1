namespace ZenvaTro.OIC.Controles.Formularios
{
    partial class FormConsulta
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.pnlDados2 = new System.Windows.Forms.Panel();
            this.tblPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDados = new System.Windows.Forms.Panel();
            this.gridMestre = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.pnlDetalhe = new System.Windows.Forms.Panel();
            this.lblTituloDetalhe = new System.Windows.Forms.Label();
            this.tabResultado = new System.Windows.Forms.TabControl();
            this.btnMarcar = new System.Windows.Forms.Button();
            this.btnExportar = new System.Windows.Forms.Button();
            this.btnExportarExcel = new System.Windows.Forms.Button();
            this.pnlConteudo.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Controls.Add(this.pnlFiltro);
            this.pnlConteudo.Controls.Add(this.pnlDados2);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.pnlConteudo.Controls.SetChildIndex(this.pnlDados2, 0);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnMarcar);
            this.pnlRodape.Controls.Add(this.btnExportar);
            this.pnlRodape.Controls.Add(this.btnExportarExcel);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.btnPesquisar);
            this.pnlFiltro.Controls.Add(this.btnLimpar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 50);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(800, 55);
            this.pnlFiltro.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPesquisar.Location = new System.Drawing.Point(500, 15);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(92, 25);
            this.btnPesquisar.TabIndex = 7;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpar.Location = new System.Drawing.Point(598, 15);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(92, 25);
            this.btnLimpar.TabIndex = 8;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Controls.Add(this.tblPrincipal);
            this.pnlDados2.Controls.Add(this.tabResultado);
            this.pnlDados2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados2.Location = new System.Drawing.Point(0, 105);
            this.pnlDados2.Name = "pnlDados2";
            this.pnlDados2.Size = new System.Drawing.Size(800, 312);
            this.pnlDados2.TabIndex = 2;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.ColumnCount = 1;
            this.tblPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.Controls.Add(this.pnlDados, 0, 0);
            this.tblPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tblPrincipal.Name = "tblPrincipal";
            this.tblPrincipal.RowCount = 1;
            this.tblPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPrincipal.Size = new System.Drawing.Size(800, 312);
            this.tblPrincipal.TabIndex = 0;
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.gridMestre);
            this.pnlDados.Controls.Add(this.toolStrip1);
            this.pnlDados.Controls.Add(this.pnlDetalhe);
            this.pnlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDados.Location = new System.Drawing.Point(3, 3);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Size = new System.Drawing.Size(794, 306);
            this.pnlDados.TabIndex = 0;
            // 
            // gridMestre
            // 
            this.gridMestre.AllowUserToAddRows = false;
            this.gridMestre.AllowUserToDeleteRows = false;
            this.gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMestre.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMestre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMestre.Location = new System.Drawing.Point(0, 25);
            this.gridMestre.MultiSelect = false;
            this.gridMestre.Name = "gridMestre";
            this.gridMestre.ReadOnly = true;
            this.gridMestre.RowHeadersVisible = false;
            this.gridMestre.Size = new System.Drawing.Size(794, 169);
            this.gridMestre.TabIndex = 0;
            this.gridMestre.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMestre_CellDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(794, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Visible = false;
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.lblTituloDetalhe);
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 194);
            this.pnlDetalhe.Name = "pnlDetalhe";
            this.pnlDetalhe.Size = new System.Drawing.Size(794, 112);
            this.pnlDetalhe.TabIndex = 1;
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloDetalhe.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTituloDetalhe.Location = new System.Drawing.Point(0, 0);
            this.lblTituloDetalhe.Name = "lblTituloDetalhe";
            this.lblTituloDetalhe.Size = new System.Drawing.Size(794, 22);
            this.lblTituloDetalhe.TabIndex = 0;
            this.lblTituloDetalhe.Text = "Detalhe";
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Name = "tabResultado";
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            this.tabResultado.TabIndex = 1;
            this.tabResultado.Visible = false;
            // 
            // btnMarcar
            // 
            this.btnMarcar.Location = new System.Drawing.Point(5, 5);
            this.btnMarcar.Name = "btnMarcar";
            this.btnMarcar.Size = new System.Drawing.Size(92, 25);
            this.btnMarcar.TabIndex = 3;
            this.btnMarcar.Text = "Marcar";
            this.btnMarcar.Visible = false;
            // 
            // btnExportar
            // 
            this.btnExportar.Location = new System.Drawing.Point(103, 5);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(92, 25);
            this.btnExportar.TabIndex = 4;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Visible = false;
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Location = new System.Drawing.Point(201, 5);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(92, 25);
            this.btnExportarExcel.TabIndex = 5;
            this.btnExportarExcel.Text = "Excel";
            this.btnExportarExcel.Visible = false;
            // 
            // FormConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormConsulta";
            this.pnlConteudo.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMestre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel pnlFiltro;
        protected System.Windows.Forms.Button btnPesquisar;
        protected System.Windows.Forms.Button btnLimpar;
        protected System.Windows.Forms.Panel pnlDados2;
        protected System.Windows.Forms.TableLayoutPanel tblPrincipal;
        protected System.Windows.Forms.Panel pnlDados;
        protected System.Windows.Forms.DataGridView gridMestre;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.Panel pnlDetalhe;
        protected System.Windows.Forms.Label lblTituloDetalhe;
        protected System.Windows.Forms.TabControl tabResultado;
        protected System.Windows.Forms.Button btnMarcar;
        protected System.Windows.Forms.Button btnExportar;
        protected System.Windows.Forms.Button btnExportarExcel;
    }
}
