namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    partial class FormCadastrarCIPP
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblPrefixoCIPP;
            System.Windows.Forms.Label lblNumeroCIPP;
            System.Windows.Forms.Label lblNumeracaoEspecial;
            System.Windows.Forms.Label lblDataInspecao;
            System.Windows.Forms.Label lblProprietario;
            System.Windows.Forms.Label lblPlaca;
            System.Windows.Forms.Label lblChassi;
            this.txtPrefixoCIPP = new System.Windows.Forms.TextBox();
            this.nudNumeroCIPP = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.txtNumeracaoEspecial = new System.Windows.Forms.TextBox();
            this.dtpDataInspecao = new System.Windows.Forms.DateTimePicker();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.txtPlaca = new System.Windows.Forms.TextBox();
            this.txtChassi = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            lblPrefixoCIPP = new System.Windows.Forms.Label();
            lblNumeroCIPP = new System.Windows.Forms.Label();
            lblNumeracaoEspecial = new System.Windows.Forms.Label();
            lblDataInspecao = new System.Windows.Forms.Label();
            lblProprietario = new System.Windows.Forms.Label();
            lblPlaca = new System.Windows.Forms.Label();
            lblChassi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCIPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrefixoCIPP
            // 
            lblPrefixoCIPP.AutoSize = true;
            lblPrefixoCIPP.Location = new System.Drawing.Point(12, 15);
            lblPrefixoCIPP.Name = "lblPrefixoCIPP";
            lblPrefixoCIPP.TabIndex = 0;
            lblPrefixoCIPP.Text = "Prefixo CIPP:";
            // 
            // txtPrefixoCIPP
            // 
            this.txtPrefixoCIPP.MaxLength = 10;
            this.txtPrefixoCIPP.Location = new System.Drawing.Point(100, 12);
            this.txtPrefixoCIPP.Name = "txtPrefixoCIPP";
            this.txtPrefixoCIPP.Size = new System.Drawing.Size(100, 20);
            this.txtPrefixoCIPP.TabIndex = 1;
            // 
            // lblNumeroCIPP
            // 
            lblNumeroCIPP.AutoSize = true;
            lblNumeroCIPP.Location = new System.Drawing.Point(12, 42);
            lblNumeroCIPP.Name = "lblNumeroCIPP";
            lblNumeroCIPP.TabIndex = 2;
            lblNumeroCIPP.Text = "Número CIPP:";
            // 
            // nudNumeroCIPP
            // 
            this.nudNumeroCIPP.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroCIPP.Location = new System.Drawing.Point(100, 39);
            this.nudNumeroCIPP.Name = "nudNumeroCIPP";
            this.nudNumeroCIPP.Size = new System.Drawing.Size(100, 20);
            this.nudNumeroCIPP.TabIndex = 3;
            // 
            // lblNumeracaoEspecial
            // 
            lblNumeracaoEspecial.AutoSize = true;
            lblNumeracaoEspecial.Location = new System.Drawing.Point(12, 69);
            lblNumeracaoEspecial.Name = "lblNumeracaoEspecial";
            lblNumeracaoEspecial.TabIndex = 4;
            lblNumeracaoEspecial.Text = "Num. Especial:";
            // 
            // txtNumeracaoEspecial
            // 
            this.txtNumeracaoEspecial.MaxLength = 30;
            this.txtNumeracaoEspecial.Location = new System.Drawing.Point(100, 66);
            this.txtNumeracaoEspecial.Name = "txtNumeracaoEspecial";
            this.txtNumeracaoEspecial.Size = new System.Drawing.Size(150, 20);
            this.txtNumeracaoEspecial.TabIndex = 5;
            // 
            // lblDataInspecao
            // 
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.Location = new System.Drawing.Point(12, 96);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.TabIndex = 6;
            lblDataInspecao.Text = "Data Inspeção:";
            // 
            // dtpDataInspecao
            // 
            this.dtpDataInspecao.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInspecao.Location = new System.Drawing.Point(100, 93);
            this.dtpDataInspecao.Name = "dtpDataInspecao";
            this.dtpDataInspecao.Size = new System.Drawing.Size(150, 20);
            this.dtpDataInspecao.TabIndex = 7;
            // 
            // lblProprietario
            // 
            lblProprietario.AutoSize = true;
            lblProprietario.Location = new System.Drawing.Point(12, 123);
            lblProprietario.Name = "lblProprietario";
            lblProprietario.TabIndex = 8;
            lblProprietario.Text = "Proprietário:";
            // 
            // txtProprietario
            // 
            this.txtProprietario.MaxLength = 100;
            this.txtProprietario.Location = new System.Drawing.Point(100, 120);
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.Size = new System.Drawing.Size(300, 20);
            this.txtProprietario.TabIndex = 9;
            // 
            // lblPlaca
            // 
            lblPlaca.AutoSize = true;
            lblPlaca.Location = new System.Drawing.Point(12, 150);
            lblPlaca.Name = "lblPlaca";
            lblPlaca.TabIndex = 10;
            lblPlaca.Text = "Placa:";
            // 
            // txtPlaca
            // 
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.MaxLength = 7;
            this.txtPlaca.Location = new System.Drawing.Point(100, 147);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(100, 20);
            this.txtPlaca.TabIndex = 11;
            // 
            // lblChassi
            // 
            lblChassi.AutoSize = true;
            lblChassi.Location = new System.Drawing.Point(12, 177);
            lblChassi.Name = "lblChassi";
            lblChassi.TabIndex = 12;
            lblChassi.Text = "Chassi:";
            // 
            // txtChassi
            // 
            this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassi.MaxLength = 21;
            this.txtChassi.Location = new System.Drawing.Point(100, 174);
            this.txtChassi.Name = "txtChassi";
            this.txtChassi.Size = new System.Drawing.Size(150, 20);
            this.txtChassi.TabIndex = 13;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(244, 209);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 14;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(325, 209);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "Cancelar";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormCadastrarCIPP
            // 
            this.AcceptButton = this.btnSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(424, 244);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.txtChassi);
            this.Controls.Add(lblChassi);
            this.Controls.Add(this.txtPlaca);
            this.Controls.Add(lblPlaca);
            this.Controls.Add(this.txtProprietario);
            this.Controls.Add(lblProprietario);
            this.Controls.Add(this.dtpDataInspecao);
            this.Controls.Add(lblDataInspecao);
            this.Controls.Add(this.txtNumeracaoEspecial);
            this.Controls.Add(lblNumeracaoEspecial);
            this.Controls.Add(this.nudNumeroCIPP);
            this.Controls.Add(lblNumeroCIPP);
            this.Controls.Add(this.txtPrefixoCIPP);
            this.Controls.Add(lblPrefixoCIPP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastrarCIPP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editar CIPP";
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroCIPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPrefixoCIPP;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudNumeroCIPP;
        private System.Windows.Forms.TextBox txtNumeracaoEspecial;
        private System.Windows.Forms.DateTimePicker dtpDataInspecao;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.TextBox txtPlaca;
        private System.Windows.Forms.TextBox txtChassi;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
