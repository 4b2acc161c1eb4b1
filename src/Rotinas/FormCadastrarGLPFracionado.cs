/*
 * Builds and validates one GLP fracionado inspection held in the shared _inspecao object, as part
 * of a WinForms form. Lookup dialogs for bairro, marca/modelo, ordem de serviço and a previous
 * inspection found by CIV or CIPP number copy their results into _inspecao. Each copy is followed
 * by ResetBindings(false) on bsGLPFracionado or bsVeiculo, so the bound controls show the new
 * values. Other methods turn fields on or off, or show and hide them, according to the CIV/CIPP
 * radios, the result radios and the vehicle type. Saving first runs ValidaFormulario, which loads
 * tests, photos and the equipment number into _inspecao and runs every field check. Only if all
 * checks pass does it call Grava and store the photos under _inspecao.Codigo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
	public partial class FormCadastrarGLPFracionado : Controles.Formularios.FormConfiguracao
	{
		#region Métodos

		/// <summary>
		/// Shows the bairro picker, filtered by the owner's município when one is selected. On OK
		/// it stores the chosen bairro and refreshes the bindings, then puts the caret at the end
		/// of the phone mask, the next field to fill.
		/// </summary>
		private void BuscarBairro()
		{
			FormBairro formBairro = cmbMunicipioProprietario.SelectedValue == null ? new FormBairro() : new FormBairro(cmbMunicipioProprietario.SelectedValue.ToString());
			formBairro.ShowDialog();
			if (formBairro.DialogResult == DialogResult.OK)
			{
				_inspecao.Bairro = formBairro.Bairro;
				bsGLPFracionado.ResetBindings(false);
				mskTelefone.Focus();
				mskTelefone.Select(mskTelefone.Text.Length, 0);
			}
		}

		/// <summary>
		/// Applies _inspecao.SemEndereco to the model. The bound address controls only show the
		/// change after the ResetBindings call.
		/// </summary>
		private void SemEndereco()
		{
			_inspecao.SemEndereco();
			bsGLPFracionado.ResetBindings(false);
		}

		/// <summary>
		/// Because ValueMember is Nome, SelectedValue is the município name, which is what
		/// BuscarBairro passes on. Clearing SelectedItem makes the user pick one explicitly instead
		/// of keeping the first item.
		/// </summary>
		private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
		{
			cmbMunicipio.DataSource = Municipio.BuscarTodosUF(siglaUF);
			cmbMunicipio.ValueMember = "Nome";
			cmbMunicipio.SelectedItem = null;
		}

		/// <summary>
		/// An empty or invalid plate leaves Veiculo.Placa null, so only a plate that passed
		/// NumeroPlaca.Validar reaches the model. An empty field shows no error marker.
		/// </summary>
		private void ValidarPlaca()
		{
			if (string.IsNullOrEmpty(mskPlaca.Text))
			{
				errorProvider1.SetError(mskPlaca, string.Empty);
				if (_inspecao.Veiculo != null)
					_inspecao.Veiculo.Placa = null;
			}
			else if (!NumeroPlaca.Validar(mskPlaca.Text))
			{
				errorProvider1.SetError(mskPlaca, "Número de placa inválida");
				if (_inspecao.Veiculo != null)
					_inspecao.Veiculo.Placa = null;
			}
			else
			{
				errorProvider1.SetError(mskPlaca, string.Empty);
				if (_inspecao.Veiculo != null)
					_inspecao.Veiculo.Placa = mskPlaca.Text;
			}
		}

		/// <summary>
		/// Works like ValidarPlaca but on the trimmed text. It assumes _inspecao.Veiculo is already
		/// set, since there is no null guard.
		/// </summary>
		private void ValidarChassi()
		{
			var chassi = mskChassi.Text.Trim();

			if (string.IsNullOrEmpty(chassi))
			{
				errorProvider1.SetError(mskChassi, string.Empty);
				_inspecao.Veiculo.Chassi = null;
			}
			else if (!NumeroChassi.Validar(chassi))
			{
				errorProvider1.SetError(mskChassi, "Número de chassi inválido");
				_inspecao.Veiculo.Chassi = null;
			}
			else
			{
				errorProvider1.SetError(mskChassi, string.Empty);
				_inspecao.Veiculo.Chassi = chassi;
			}
		}

		/// <summary>
		/// The emission and expiry dates, with their labels, are editable only while the result is
		/// Conforme.
		/// </summary>
		private void SelecionarResultado()
		{
			var listaControles = new List<Control>
			{
				dtpDataEmissao,
				dtpDataVencimento,
				lblDataEmissao,
				lblDataVencimento,
			};

			foreach (Control item in listaControles)
			{
				item.Enabled = rbtConforme.Checked;
			}
		}

		/// <summary>
		/// Choosing CIV disables the equipment fields; any other state, including CIPP, enables
		/// them.
		/// </summary>
		private void DesabilitarCamposEquipamento()
		{
			var listaControles = new List<Control>
			{
				dtpDataFabricacao,
				nudQtdInspecoes,
				txtNomeFabricante,
				cmbTipoEquipamento,
			};

			foreach (Control item in listaControles)
			{
				item.Enabled = !rbtCIV.Checked;
			}
		}

		/// <summary>
		/// Returns true when nothing is selected, because null?.ToString() is null, which differs
		/// from "Caminhonete". Any exception returns false, so the code then treats the type as
		/// Caminhonete.
		/// </summary>
		private bool TipoNaoEhCaminhonete()
		{
			try
			{
				return cmbTipo.SelectedItem?.ToString() != "Caminhonete";
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// The monobloco box appears only for Caminhonete. It is unchecked before being hidden so
		/// that a hidden box never stays checked.
		/// </summary>
		private void DesabilitarCamposVeiculos()
		{
			if (!TipoNaoEhCaminhonete())
			{
				chkMonobloco.Visible = true;
			}
			else
			{
				chkMonobloco.Checked = false;
				chkMonobloco.Visible = false;
			}

			if (rbtCIPP.Checked && TipoNaoEhCaminhonete())
				btnMarcaModelo.Hide();
			else
				btnMarcaModelo.Show();

			var listaControles = new List<Control>()
			{
				cmbEspecie,
				cmbCarrocaria,
				cmbCor,
				nudAnoFabricacao,
				numericUpDownEx6,
				numericUpDownEx3,
				numericUpDownEx1,
				cmbCategoriaVeiculo,
				cmbCombustivel,
				cmbUFVeiculo,
				nudAnoModelo,
				numericUpDownEx5,
				numericUpDownEx2,
				numericUpDownEx4,
				nudQtdEixos,
			};
			foreach (Control item in listaControles)
			{
				// For CIPP on a non-"Caminhonete" type these fields are disabled, which also
				// exempts them from the required checks in ValidarCaracteristicasVeiculo.
				item.Enabled = !(rbtCIPP.Checked && TipoNaoEhCaminhonete());
			}
		}

		/// <summary>
		/// A selection whose Codigo is -1 is ignored, and the current marca/modelo is kept.
		/// </summary>
		private void BuscarMarcaModelo()
		{
			FormMarcaModelo formMarcaModelo = new FormMarcaModelo(true);
			if (formMarcaModelo.ShowDialog() == DialogResult.OK)
			{
				if (formMarcaModelo.MarcaModelo != null && formMarcaModelo.MarcaModelo.Codigo != -1)
				{
					_inspecao.Veiculo.Marca = formMarcaModelo.MarcaModelo;
					bsVeiculo.ResetBindings(false);
				}
			}
		}

		/// <summary>
		/// The vehicle is searched by plate when there is one, and by chassi only otherwise. For
		/// example, if both are filled, numeroChassi becomes null and the query uses the plate
		/// alone.
		/// </summary>
		private void BuscarDadosOS()
		{
			if (!string.IsNullOrEmpty(_inspecao.Veiculo.Placa) || !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi))
			{
				List<OrdemServico> dados = null;
				var numeroPlaca = _inspecao.Veiculo.Placa;
				NumeroChassi numeroChassi = _inspecao.Veiculo.Chassi;

				if (!string.IsNullOrEmpty(numeroPlaca))
					numeroChassi = null;
				else if (!string.IsNullOrEmpty(numeroChassi))
					numeroPlaca = null;

				ExecutaMetodo("Consultando ordens de serviço do veículo", () => { dados = OrdemServico.ListarOrdemServicoVeiculo(numeroPlaca, numeroChassi, false, null); });

				OrdemServico os = null;

				// If payment after the report is configured and no order exists, the user creates
				// a new OS. Otherwise the selection list opens, even when it is empty.
				if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
				{
					FormNovaOS formNovaOS = new FormNovaOS(numeroPlaca, numeroChassi, null);
					formNovaOS.ShowDialog();
					if (formNovaOS.DialogResult == DialogResult.OK)
					{
						os = formNovaOS.Saida;
					}
				}
				else
				{
					FormOrdemServico formOS = new FormOrdemServico(dados, numeroPlaca, numeroChassi, null);
					formOS.ShowDialog();
					if (formOS.DialogResult == DialogResult.OK)
					{
						os = formOS.Saida;
					}
				}

				if (os != null)
				{
					_inspecao.CopiarOrdemServico(os);
					bsGLPFracionado.ResetBindings(false);
				}
				// Focus moves to the invoice number whether or not an order was chosen.
				ActiveControl = txtNF;
			}
			else
			{
				Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
			}
		}

		/// <summary>
		/// Requires both a document number and a CIV or CIPP certificate before the lookup runs.
		/// Exceptions raised inside are shown to the user as an alert instead of propagating.
		/// </summary>
		private void BuscarInspecaoAnterior()
		{
			try
			{
				ExecutaMetodo("Validando campos", () =>
				{
					if (_inspecao.NumeroDocumentoUGC.HasValue)
					{
						if (_inspecao.Certificado == Certificado.CIV || _inspecao.Certificado == Certificado.CIPP)
						{
							ExecutaMetodo("Buscando Inspeção Anterior", BuscarInspecao);
						}
						else
						{
							Dialogo.MostraAlerta("Nenhum tipo de documento foi informado!");
						}
					}
					else
					{
						Dialogo.MostraAlerta("Não foi identificado o número do CIV ou do CIPP!");
					}
				});
			}
			catch (Exception ex)
			{
				Dialogo.MostraAlerta(ex.Message);
			}
		}

		/// <summary>
		/// The initial instance is replaced by the result of the CIV or CIPP lookup; a null result
		/// shows the "no results" alert.
		/// </summary>
		private void BuscarInspecao()
		{
			var inspecao = new Servicos.UGC.InspecaoGLPFracionado();
			if (_inspecao.Certificado == Certificado.CIV)
				inspecao = InspecaoGLPFracionado.ObterDadosPorNumeroCIV(_inspecao.NumeroDocumentoUGC.Value, Orgao.Instancia.CodigoEmpresa);
			else if (_inspecao.Certificado == Certificado.CIPP)
				inspecao = InspecaoGLPFracionado.ObterDadosPorNumeroCIPP(
					_inspecao.NumeroDocumentoUGC.Value, Orgao.Instancia.CodigoEmpresa);

			if (inspecao != null)
			{
				_inspecao.CopiarDadosProprietario(inspecao);

				// With no current vehicle record, only plate and chassi are copied, using an empty
				// string when a number is missing.
				if (inspecao.VeiculoAtual != null)
					_inspecao.Veiculo.CopiarDadosVeiculo(inspecao.VeiculoAtual);
				else
				{
					_inspecao.Veiculo.Placa = inspecao.NumeroPlaca != null ? inspecao.NumeroPlaca.Valor : string.Empty;
					_inspecao.Veiculo.Chassi = inspecao.NumeroChassi != null ? inspecao.NumeroChassi.Valor : string.Empty;
				}

				_inspecao.Bairro = inspecao.Bairro;
				_inspecao.NumeroEndereco = inspecao.NumeroEndereco;
				_inspecao.ComplementoEndereco = inspecao.ComplementoEndereco;
				_inspecao.InscricaoEstadual = inspecao.InscricaoEstadual;
				_inspecao.InscricaoMunicipal = inspecao.InscricaoMunicipal;
				_inspecao.RENAVAM = inspecao.Renavam;

				InicializaPlacaChassi();

				bsVeiculo.ResetBindings(false);
				bsGLPFracionado.ResetBindings(false);
				ActiveControl = txtNF;
			}
			else
			{
				Dialogo.MostraAlerta("A ação escolhida não gerou resultados. Favor revisar os dados informados e tentar novamente!");
			}
		}

		#endregion

		#region Eventos

		private void btnSalvar_Click(object sender, EventArgs e)
		{
			Salvar();
		}

		/// <summary>
		/// Runs ValidaFormulario before anything is written. A non-numeric document number, or one
		/// beyond Int32, is caught by the catch block and aborts the save with a message. An empty
		/// field leaves NumeroDocumento as it was.
		/// </summary>
		private void Salvar()
		{
			if (ValidaFormulario())
			{
				try
				{
					if (!string.IsNullOrEmpty(txtNumeroDocumento.Text))
						_inspecao.NumeroDocumento = Convert.ToInt32(txtNumeroDocumento.Text);
				}
				catch
				{
					Dialogo.MostraInformacao("Numero Documento Inválido");
					return;
				}

				// The photos are saved after Grava, using _inspecao.Codigo as their key.
				ExecutaMetodo("Salvando GLP Fracionado", _inspecao.Grava);
				
				if (_autoCompletar != null)
					_autoCompletar.Atualizar();

				ucFotos.SalvarFoto(_inspecao.Codigo);

				Dialogo.MostraInformacao("Inspeção GLP salva com sucesso.");

				Close();
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Each validator is called separately and combined with &amp;=, not &amp;&amp;, so every
		/// failing field gets its error marker in one pass.
		/// </summary>
		private bool ValidaFormulario()
		{
			_inspecao.CarregaTestes(arvoreTeste1.Saida);
			_inspecao.Fotos = ucFotos.GetFotos();
			_inspecao.NumeroEquipamento = txtNumeroEquipamento.Enabled ? txtNumeroEquipamento.Text : string.Empty;

			errorProvider1.Clear();

			var identificacaoValida = ValidarIdentificacaoVeiculo();
			identificacaoValida &= ValidarCaracteristicasVeiculo();

			var proprietarioValido = ValidarOS();
			proprietarioValido &= ValidarProprietario();

			var glpValido = ValidarGLP();

			var fotosValidas = ValidarFotos();

			var testesValidos = ValidarTestes();

			var radiosSelecionado = ValidarRadios();

			var ok = identificacaoValida && proprietarioValido && glpValido && fotosValidas && testesValidos && radiosSelecionado;

			if (!ok)
			{
				TabPage tabErrada;

				// The first failing group picks the tab, in the order vehicle, owner, GLP, photos.
				// When only the radio check fails, the tests tab is selected.
				if (!identificacaoValida)
					tabErrada = tbpVeiculo;
				else if (!proprietarioValido)
					tabErrada = tbpProprietario;
				else if (!glpValido)
					tabErrada = tbpGLP;
				else if (!fotosValidas)
					tabErrada = tbpFotos;
				else
					tabErrada = tbpTestes;

				tabControl1.SelectTab(tabErrada);

				// The missing CIPP/CIV choice gets its own message, which takes precedence over
				// the generic one.
				if (!radiosSelecionado)
					Dialogo.MostraAlerta("Por favor selecione CIPP ou CIV.");
				else
					Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
			}

			return ok;
		}

		private bool ValidarRadios()
		{
			return rbtCIV.Checked || rbtCIPP.Checked;
		}

		/// <summary>
		/// The plate may be missing or invalid for CIPP or a Não conforme result. Chassi and
		/// RENAVAM are always checked.
		/// </summary>
		private bool ValidarIdentificacaoVeiculo()
		{
			var valido = true;

			if (!NumeroPlaca.Validar(mskPlaca.Text))
			{
				if (!rbtCIPP.Checked && !rntNaoConforme.Checked)
				{
					valido = false;
					errorProvider1.SetError(mskPlaca, "Digite uma Placa contendo apenas letras e números.");
				}
			}
			if (!NumeroChassi.Validar(mskChassi.Text))
			{
				valido = false;
				errorProvider1.SetError(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
			}
			if (!NumeroRENAVAM.Validar(mskRenavam.Text))
			{
				valido = false;
				errorProvider1.SetError(mskRenavam, "Digite um número de Renavam válido.");
			}

			return valido;
		}

		/// <summary>
		/// Each combo and year is required only while it is Enabled, so the fields disabled by
		/// DesabilitarCamposVeiculos are exempt. A year of 0 counts as empty.
		/// </summary>
		private bool ValidarCaracteristicasVeiculo()
		{
			var valido = true;

			if (string.IsNullOrEmpty(txtMarcaModelo.Text))
			{
				// Marca/modelo is waived in the CIPP case where DesabilitarCamposVeiculos hides its
				// search button (whose Visible also reads false while another tab is shown).
				if (!(rbtCIPP.Checked && TipoNaoEhCaminhonete()))
				{
					valido = false;
					errorProvider1.SetError(txtMarcaModelo, "Informe a Marca e Modelo do veículo");
				}
			}

			if (cmbTipo.SelectedItem == null)
			{
				if (cmbTipo.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbTipo, "Selecione o tipo de veículo.");
				}
			}

			if (cmbCarrocaria.SelectedItem == null)
			{
				if (cmbCarrocaria.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria de veículo.");
				}
			}

			if (cmbCategoriaVeiculo.SelectedItem == null)
			{
				if (cmbCategoriaVeiculo.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
				}
			}

			if (cmbEspecie.SelectedItem == null)
			{
				if (cmbEspecie.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbEspecie, "Selecione a espécie do veículo.");
				}
			}

			if (cmbCombustivel.SelectedItem == null)
			{
				if (cmbCombustivel.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbCombustivel, "Selecione o combustível do veículo.");
				}
			}

			if (cmbCor.SelectedItem == null)
			{
				if (cmbCor.Enabled)
				{
					valido = false;
					errorProvider1.SetError(cmbCor, "Selecione a cor do veículo.");
				}
			}


			if (cmbUFVeiculo.SelectedItem == null && cmbUFVeiculo.Enabled)
			{
				valido = false;
				errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
			}

			if (nudAnoModelo.Value == 0m && nudAnoModelo.Enabled)
			{
				valido = false;
				errorProvider1.SetError(nudAnoModelo, "Digite o ano do modelo.");
			}

			if (nudAnoFabricacao.Value == 0m && nudAnoFabricacao.Enabled)
			{
				valido = false;
				errorProvider1.SetError(nudAnoFabricacao, "Digite o ano de fabricação.");
			}



			return valido;
		}

		private bool ValidarOS()
		{
			var valido = true;

			if (string.IsNullOrEmpty(_inspecao.NumeroOS))
			{
				// When the search button is hidden, the error marker goes on the text box instead.
				var ctrl = !btnBuscarOS.Visible ? txtOS : (Control)btnBuscarOS;
				valido = false;
				errorProvider1.SetError(ctrl, "Digite/Selecione a Ordem de Serviço.");
			}

			if (_inspecao.ValorNF <= 0)
			{
				valido = false;
				errorProvider1.SetError(nudValorNF, "Valor da Nota Fiscal deve ser informado.");
			}

			if (string.IsNullOrEmpty(_inspecao.NumeroNF))
			{
				valido = false;
				errorProvider1.SetError(txtNF, "Número da Nota Fiscal deve ser informado.");
			}
			else
			{
				// The invoice number must parse as Int32. For example, "0012" passes, while "12a"
				// fails, as does any value above 2147483647; the catch-all handles both.
				try
				{
					Convert.ToInt32(_inspecao.NumeroNF);
				}
				catch
				{
					valido = false;
					errorProvider1.SetError(txtNF, "Número da Nota Fiscal só pode conter números.");
				}
			}

			return valido;
		}

		private bool ValidarProprietario()
		{
			var valido = true;

			if (string.IsNullOrEmpty(_inspecao.Proprietario))
			{
				valido = false;
				errorProvider1.SetError(txtProprietario, "Digite o proprietário.");
			}

			// Exactly one of CPF or CNPJ must be filled. If both are filled, the first operand is
			// true; if both are empty, the second is. With only a CPF, both are false, and the CPF
			// branch validates it.
			if (!(string.IsNullOrEmpty(_inspecao.CPF) || string.IsNullOrEmpty(_inspecao.CNPJ)) || (string.IsNullOrEmpty(_inspecao.CPF) && string.IsNullOrEmpty(_inspecao.CNPJ)))
			{
				valido = false;
				errorProvider1.SetError(mskCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
			}
			else if (!string.IsNullOrEmpty(_inspecao.CPF))
			{
				if (!NumeroCPF.Validar(_inspecao.CPF))
				{
					valido = false;
					errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
				}
			}
			else if (!string.IsNullOrEmpty(_inspecao.CNPJ))
			{
				if (!NumeroCNPJ.Validar(_inspecao.CNPJ))
				{
					valido = false;
					errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
				}
			}

			// An RG is rejected alongside a CNPJ. With a CPF, the RG is required and must have at
			// least 5 characters that pass AlfanumericoSemAcento.
			if (!string.IsNullOrEmpty(_inspecao.RG) && !string.IsNullOrEmpty(_inspecao.CNPJ))
			{
				valido = false;
				errorProvider1.SetError(txtRG, "RG deve ser informado apenas para pessoa física.");
			}
			else if (!string.IsNullOrEmpty(_inspecao.CPF))
			{
				if (string.IsNullOrEmpty(_inspecao.RG))
				{
					valido = false;
					errorProvider1.SetError(txtRG, "Digite o RG da pessoa.");
				}
				else if (_inspecao.RG.Length < 5)
				{
					valido = false;
					errorProvider1.SetError(txtRG, "RG deve conter no mínimo 5 caracteres.");
				}
				else if (!AlfanumericoSemAcento.Validar(_inspecao.RG))
				{
					valido = false;
					errorProvider1.SetError(txtRG, "RG contém caracteres inválidos.");
				}
			}

			if (string.IsNullOrEmpty(_inspecao.Endereco))
			{
				valido = false;
				errorProvider1.SetError(txtEndereco, "Digite o endereço.");
			}
			if (_inspecao.Municipio == null)
			{
				valido = false;
				errorProvider1.SetError(cmbMunicipioProprietario, "Selecione o município do proprietário.");
			}

			if (!NumeroTelefone.Validar(_inspecao.Telefone))
			{
				valido = false;
				errorProvider1.SetError(mskTelefone, "Digite um telefone com 10 dígitos");
			}

			if (string.IsNullOrEmpty(_inspecao.Email))
			{
				valido = false;
				errorProvider1.SetError(txtEmail, "Por favor, insira o email do proprietário.");
			}
				
			// The e-mail field may hold several addresses separated by ';', and each piece is
			// validated, including an empty one left by a trailing separator. All failures share
			// one message on txtEmail.
			if (!string.IsNullOrEmpty(_inspecao.Email))
			{
				var emails = _inspecao.Email.Split(';');
				foreach (string email in emails)
				{
					if (!EnderecoEmail.Validar(email))
					{
						valido = false;
						errorProvider1.SetError(txtEmail, "Digite um endereço de e-mail válido.");
					}
				}
			}

			return valido;
		}
		#endregion
	}
}
