/*
 * Validates the vehicle query fields, runs the BIN query and fills the CSV inspection form from
 * the result held in _inspecao. It also drives the side actions that feed the same model: picking
 * a service order, appending observations, procedures and reference documents, GNV kit and
 * installer lookups, attaching the CI, and copying measured values into specific characteristics
 * by code. Every action edits _inspecao, _ci, _gnv or dadosEspecificos first and then calls
 * ResetBindings on the matching binding source, so the bound controls show the new values. The
 * estaConsultando flag lets only one BIN query run at a time.
 */
#region Imports

using System.Linq;
using System.Collections.Generic;
using System;
using System.Text;
using System.Windows.Forms;
using UGC.Comum.Negocio;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using Enums = ZenvaTro.OIC.Negocio.Enums.Enums;

#endregion

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
	{
		/// <summary>
		/// Chassi and at least one scope are always required. Plate, owner document, UF and RENAVAM
		/// are checked only when a plate is typed. For example, an empty plate with a valid chassi
		/// sends the query with placa, renavam, documentoProprietario and siglaUF all null.
		/// </summary>
		private void BuscarBIN(bool buscarDadosAnteriores)
		{
		    if (!estaConsultando)
		    {
		        estaConsultando = true;
		        string placa = null;
				string chassi = null;
				string siglaUF = null;
				string renavam = null;
				string documentoProprietario = null;

				// Validation does not stop at the first bad field: each failure clears isValid and
				// marks its control, so the user sees every error at once.
				bool isValid = true;

				if (!UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(txtChassiConsulta.Text))
				{
					isValid = false;
					errorProvider1.SetError(txtChassiConsulta, "Informe chassi válido");
				}
				else
				{
					chassi = txtChassiConsulta.Text;
				}

				if (listaEscopos.Selecionados.Count == 0)
				{
					isValid = false;
					errorProvider1.SetError(listaEscopos, "Marque pelo menos um escopo");
				}

				if (!string.IsNullOrEmpty(txtPlacaConsulta.Text))
				{
					if (!NumeroPlaca.Validar(txtPlacaConsulta.Text))
					{
						isValid = false;
						errorProvider1.SetError(txtPlacaConsulta, "Informe uma placa válida");
					}
					else
					{
						placa = txtPlacaConsulta.Text;
					}

					// Exactly one of CPF or CNPJ must be filled. Both filled, or both empty, fail
					// with the error shown on the CNPJ field.
					if ((!string.IsNullOrEmpty(mskCPF.Text) && !string.IsNullOrEmpty(mskCNPJ.Text)) ||
					    (string.IsNullOrEmpty(mskCPF.Text) && string.IsNullOrEmpty(mskCNPJ.Text)))
					{
						isValid = false;
						errorProvider1.SetError(mskCNPJ, "Informe obrigatoriamente apenas o CPF ou o CNPJ!");
					}
					else if (!string.IsNullOrEmpty(mskCPF.Text))
					{
						if (!UGC.Comum.Negocio.Dominio.NumeroCPF.Validar(mskCPF.Text))
						{
							isValid = false;
							errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
						}
						else
						{
							documentoProprietario = mskCPF.Text;
						}
					}
					else if (!string.IsNullOrEmpty(mskCNPJ.Text))
					{
						if (!UGC.Comum.Negocio.Dominio.NumeroCNPJ.Validar(mskCNPJ.Text))
						{
							isValid = false;
							errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
						}
						else
						{
							documentoProprietario = mskCNPJ.Text;
						}
					}

					if (cmbUFVeiculo.SelectedValue == null || string.IsNullOrEmpty(cmbUFVeiculo.SelectedValue.ToString()))
					{
						isValid = false;
						errorProvider1.SetError(cmbUFVeiculo, "Informe a UF");
					}
					else
					{
						siglaUF = cmbUFVeiculo.SelectedValue.ToString();
					}

					if (!UGC.Comum.Negocio.Dominio.NumeroRENAVAM.Validar(mskRenavam.Text))
					{
						isValid = false;
						errorProvider1.SetError(mskRenavam, "Informe um número de RENAVAM válido");
					} 
					else 
					{
						renavam = mskRenavam.Text;
					}
				}

				// The flag must be cleared here by hand, because this return happens before the
				// try/finally below.
				if (!isValid)
				{
					Dialogo.MostraAlerta("Verifique os campos assinalados!");
					estaConsultando = false;
					return;
				}

				// The flag is cleared when the query ends, also when it throws, so a failed query
				// does not refuse the next ones with "Aguarde o término da pesquisa".
				try
				{
					base.ExecutaMetodo("Consultando dados do veículo na BIN", delegate
					{
						// SelecionaEscopos runs before the scope codes are read from
						// _inspecao.Escopos and converted to long for the query.
						SelecionaEscopos();

						List<long> escopos = _inspecao.Escopos.Select(s => (long)s.Codigo).ToList();

						// The observation box is emptied before the query and refilled from
						// _inspecao.Observacoes only after the screen has been reloaded.
						txtObservacaoNaoConformidade.Text = "";

						_inspecao.BuscarBIN(Orgao.Instancia.CodigoEmpresa, Programa.Instancia.CodigoUsuarioPortal,
							placa, chassi,
							renavam, escopos.ToArray(), documentoProprietario, siglaUF, _inspecao.NumeroCSVDesistidoReavaliado, buscarDadosAnteriores);

					    // The label shows Sim or Não from Prossiga, and the icon gets the negated
					    // flag.
					    AlteraRotuloRequisito(lblCSVPossivel, $"Pode Gerar CSV: {(_inspecao.Prossiga ? "Sim" : "Não")}",true, false);
					    AlteraIconeRequisito(lblCSVPossivel, !_inspecao.Prossiga);
						CarregaAutorizacoesPrevias(_inspecao.AutorizacoesPrevias);
						lblCSVPossivel.Visible = true;

						MostraSinalizacoes();

						InicializarControlesVeiculo();
						proprietario1.AtualizarProprietario(_inspecao);
						InicializarControlesEspecificos();
						bsInspecao.ResetBindings(false);
						medicoes1.Medicao = _inspecao;
						ActiveControl = cmbEspecie;
						cmbEspecie.Focus();
						MostraLegenda();
						txtObservacaoNaoConformidade.Text = _inspecao.Observacoes;

						// The query result opens on the current-data tab and the
						// prior-authorizations tab.
						tabControl1.SelectTab(tabDadosAtuais);
						tabControl3.SelectTab(tbpAutorizacoesPrevias);
					    estaConsultando = false;

					    // The GNV grids are rebound only when the result carries GNV data.
					    // Otherwise bsCilindros and bsComponentesGNV keep their previous data
					    // sources.
					    if (_inspecao.GNV != null)
					    {
					        bsCilindros.DataSource = _inspecao.GNV.Cilindros;
					        bsCilindros.ResetBindings(false);
					        bsComponentesGNV.DataSource = _inspecao.GNV.Componentes;
					        bsComponentesGNV.ResetBindings(false);
					    }
					});
				}
				finally
				{
					estaConsultando = false;
				}

		    }
		    else
		    {
		        // A call that arrives while a query is running only shows this alert and does
		        // nothing else.
		        AlertaMensagemIntegracao("Aguarde o término da pesquisa");
		    }
			
		}

		/// <summary>
		/// The columns are rebuilt from scratch on each load, and each AutorizacaoPreviaCSV is
		/// wrapped in an AutorizacaoPrevia for display. The empty branch clears only the rows, so
		/// the last built columns stay in place.
		/// </summary>
		private void CarregaAutorizacoesPrevias(List<AutorizacaoPreviaCSV> autorizacoes)
		{
			
			// A null or empty list empties the grid, so no authorization of an earlier query stays
			// on screen.
			if (autorizacoes != null && autorizacoes.Any())
			{
				List<AutorizacaoPrevia> autorizacoesPrevias = 
					autorizacoes.Select(x => new AutorizacaoPrevia(x)).ToList();

				gridAutorizacoesNovo.Rows.Clear();
				gridAutorizacoesNovo.Columns.Clear();

				DataGridViewTextBoxColumn colNumero = new DataGridViewTextBoxColumn
				{
					HeaderText = "Número",
					ReadOnly = true
				},
					colDescricao = new DataGridViewTextBoxColumn
					{
						HeaderText = "Descrição",
						ReadOnly = true
					},
					colEscopo = new DataGridViewTextBoxColumn
					{
						HeaderText = "Escopo",
						ReadOnly = true
					},
					colEspecie = new DataGridViewTextBoxColumn
					{
						HeaderText = "Espécie",
						ReadOnly = true
					},
					colTipo = new DataGridViewTextBoxColumn
					{
						HeaderText = "Tipo",
						ReadOnly = true
					},
					colCarroceria = new DataGridViewTextBoxColumn
					{
						HeaderText = "Carroceria",
						ReadOnly = true
					},
					colCombustivel = new DataGridViewTextBoxColumn
					{
						HeaderText = "Combustível",
						ReadOnly = true
					},
					colLotacao = new DataGridViewTextBoxColumn
					{
						HeaderText = "Lotação",
						ReadOnly = true
					};

				DataGridViewLinkColumn colImprimir = new DataGridViewLinkColumn
				{
					HeaderText = "Imprimir",
					ReadOnly = true
				};

				// The insert order (Escopo at 1, Descrição at 2) differs from the order the
				// columns are declared. The cell indexes in the loop below follow this insert
				// order.
				gridAutorizacoesNovo.Columns.Insert(0, colNumero);
				gridAutorizacoesNovo.Columns.Insert(1, colEscopo);
				gridAutorizacoesNovo.Columns.Insert(2, colDescricao);
				gridAutorizacoesNovo.Columns.Insert(3, colEspecie);
				gridAutorizacoesNovo.Columns.Insert(4, colTipo);
				gridAutorizacoesNovo.Columns.Insert(5, colCarroceria);
				gridAutorizacoesNovo.Columns.Insert(6, colCombustivel);
				gridAutorizacoesNovo.Columns.Insert(7, colLotacao);
				gridAutorizacoesNovo.Columns.Insert(8, colImprimir);

				// The rows were cleared above, so the row added on pass i is the one written
				// through index i.
				for (int i = 0; i < autorizacoesPrevias.Count; i++)
				{
					gridAutorizacoesNovo.Rows.Add();
					var autorizacao = autorizacoesPrevias[i];
					gridAutorizacoesNovo[0, i].Value = autorizacao.Numero.ToString();
					gridAutorizacoesNovo[1, i].Value = autorizacao.Escopo;
					gridAutorizacoesNovo[2, i].Value = autorizacao.Descricao;
					gridAutorizacoesNovo[3, i].Value = autorizacao.Especie;
					gridAutorizacoesNovo[4, i].Value = autorizacao.TipoVeiculo;
					gridAutorizacoesNovo[5, i].Value = autorizacao.Carroceria;
					gridAutorizacoesNovo[6, i].Value = autorizacao.Combustivel;
					gridAutorizacoesNovo[7, i].Value = autorizacao.Lotacao;
					// The link column holds the fixed text "Imprimir" for every row.
					gridAutorizacoesNovo[8, i].Value = "Imprimir";
				}
				
				gridAutorizacoesNovo.AutoSize = true;
			}
			else
			{
				gridAutorizacoesNovo.Rows.Clear();
			}
		}

		/// <summary>
		/// Each raised flag appends its name followed by " - ", except the last one, which adds no
		/// separator. For example, Alarme and Recall give "Possui: Alarme - Recall - .", and the
		/// Replace turns that into "Possui: Alarme - Recall.". Leilão and Recuperado give "Possui:
		/// Leilão - Sinistro recuperado.". A null Sinalizacoes shows the same text as a vehicle
		/// with no flags.
		/// </summary>
		private void MostraSinalizacoes()
		{
			StringBuilder ind = new StringBuilder();
			if (_inspecao.Sinalizacoes == null)
			{
				lblIndicadores.Visible = true;
				lblIndicadores.Text = "Veiculo sem indicadores.";
				return;
			}
			
			if (_inspecao.Sinalizacoes.Alarme)
			{
				ind.Append("Alarme - ");
			}
			
			if (_inspecao.Sinalizacoes.Leilao)
			{
				ind.Append("Leilão - ");
			}
			
			if (_inspecao.Sinalizacoes.PendenciaEmissaoCRV)
			{
				ind.Append("Pendência na emissão de CRV - ");
			}
			
			if (_inspecao.Sinalizacoes.Recall)
			{
				ind.Append("Recall - ");
			}
			
			if (_inspecao.Sinalizacoes.RestricaoCirculacao)
			{
				ind.Append("Restrição de circulação - ");
			}
			
			if (_inspecao.Sinalizacoes.RestricaoLicenciamento)
			{
				ind.Append("Restrição de licenciamento - ");
			}
			
			if (_inspecao.Sinalizacoes.RestricaoPenhora)
			{
				ind.Append("Restrição de penhora - ");
			}
			
			if (_inspecao.Sinalizacoes.RestricaoTransferencia)
			{
				ind.Append("Restrição de transferência - ");
			}
			
			if (_inspecao.Sinalizacoes.RFB)
			{
				ind.Append("RFB - ");
			}
			
			if (_inspecao.Sinalizacoes.RouboFurto)
			{
				ind.Append("Roubo e furto - ");
			}
			
			if (_inspecao.Sinalizacoes.GrandeMonta)
			{
				ind.Append("Sinistro de grande monta - ");
			}
			
			if (_inspecao.Sinalizacoes.MediaMonta)
			{
				ind.Append("Sinistro de media monta - ");
			}
			
			if (_inspecao.Sinalizacoes.Recuperado)
			{
				ind.Append("Sinistro recuperado");
			}
			
			string texto;
			if (ind.Length == 0)
			{
				texto = "Veiculo sem indicadores.";
			}
			else
			{
				texto = "Possui: " + ind + ".";
				texto = texto.Replace(" - .", ".");
			}
			lblIndicadores.Visible = true;
			lblIndicadores.Text = texto;
		}
		
		/// <summary>
		/// A null VeiculoOriginal is taken to mean no BIN result is loaded. Otherwise the dialog
		/// receives the original, previous and current vehicle, and the vehicle controls are
		/// reloaded after it closes.
		/// </summary>
		private void ConsultarDadosOriginais()
		{
			if (_inspecao.VeiculoOriginal== null)
			{
				Dialogo.MostraAlerta("A consulta na BIN não foi realizada!");
				return;
			}

			FormCadastrarCSVVeiculo frmVeiculo = new FormCadastrarCSVVeiculo(_inspecao.VeiculoOriginal, _inspecao.VeiculoAnterior, _inspecao.Veiculo);			
			frmVeiculo.ShowDialog();
			
			InicializarControlesVeiculo();
		}
		
		private void BuscarMarcaModelo()
		{
			FormMarcaModelo frmMarcaModelo = new FormMarcaModelo(true);
			
			if (frmMarcaModelo.ShowDialog() == DialogResult.OK)
			{
				// A returned code of -1 leaves the vehicle's brand unchanged.
				if (frmMarcaModelo.MarcaModelo.Codigo != -1)
				{
					_inspecao.Veiculo.Marca = frmMarcaModelo.MarcaModelo;
					
					bsVeiculo.ResetBindings(true); 				
				}
			}
		}
		
		/// <summary>
		/// With ValueMember set to "Nome", SelectedValue yields the municipality name. Setting
		/// SelectedItem to null leaves nothing preselected after the list is bound.
		/// </summary>
		private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
		{
			List<Municipio> municipios = Municipio.BuscarTodosUF(siglaUF);
			cmbMunicipio.DataSource = municipios;
			cmbMunicipio.ValueMember = "Nome";
			cmbMunicipio.SelectedItem = null;
		}
		
		/// <summary>
		/// Needs a valid plate or chassi. When the chassi is valid the plate is dropped, so the
		/// search uses the chassi alone; the plate is kept only when the chassi is invalid and the
		/// plate is valid. The chassi text is passed on as typed, even when it is invalid.
		/// </summary>
		private void BuscarDadosOS()
		{
			if (NumeroPlaca.Validar(txtPlacaConsulta.Text) || NumeroChassi.Validar(txtChassiConsulta.Text))
			{
				List<OrdemServico> dados = null;
				string placa = txtPlacaConsulta.Text;
				string chassi = txtChassiConsulta.Text;					
				if (NumeroChassi.Validar(chassi))
				{
					placa = null;
				}
				
				if (!NumeroPlaca.Validar(txtPlacaConsulta.Text))
				{
					placa = null;
				}

				base.ExecutaMetodo("Consultando ordens de serviço do veículo", delegate
				{
					dados = OrdemServico.ListarOrdemServicoVeiculo(placa, chassi, false);
				});
				
				OrdemServico os = null;
				// With PagarOSAposEmissaoLaudo on and no orders found, a new order is created
				// instead. In every other case the selection form opens, even when the list is
				// empty.
				if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
				{
					FormNovaOS frmOs = new FormNovaOS(placa, chassi);
					frmOs.ShowDialog();
					
					if (frmOs.DialogResult == DialogResult.OK)
					{
						os = frmOs.Saida;					
					}
				}
				else
				{				
					FormOrdemServico frmOrdemServico = new FormOrdemServico(dados, placa, chassi);
					frmOrdemServico.ShowDialog();
					
					if (frmOrdemServico.DialogResult == DialogResult.OK)
					{
						os = frmOrdemServico.Saida;					
					}
				}

				if (os != null)
				{
					// The procedures and reference documents of the CI are overwritten only when a
					// CI exists and the order has non-blank values for them.
					_inspecao.CopiarOrdemServico(os);
					if (_ci != null && !string.IsNullOrWhiteSpace(os.Procedimentos))
					{
						_ci.Procedimentos = os.Procedimentos;
					}

					if (_ci != null && !string.IsNullOrWhiteSpace(os.DocumentosReferencia))
					{
						_ci.DocumentosReferencia = os.DocumentosReferencia;
					}

					bsInspecao.ResetBindings(false);
					bsCI.ResetBindings(false);
					
					proprietario1.AtualizarProprietario(_inspecao);
				}
				
				// Focus goes to the invoice field whether or not an order was chosen.
				ActiveControl = txtNF;
			}
			else
			{
				Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
			}
		}
		
		/// <summary>
		/// Acts only once _carregou is set and an item is selected. The caret is moved to the end
		/// of the text and scrolled into view, so the appended observation is visible.
		/// </summary>
		private void AcrescentarObservacaoCSV()
		{
			if (_carregou && cmbObservacaoCSV.SelectedItem != null)
			{
				_inspecao.AcrescentaObservacao((Observacao)cmbObservacaoCSV.SelectedItem);
				bsInspecao.ResetBindings(false);
				ActiveControl = txtObservacaoCSV;
				txtObservacaoCSV.Select(txtObservacaoCSV.Text.Length, 0);
				txtObservacaoCSV.ScrollToCaret();
			}
		}
		
		private void CopiarObservacaoCI()
		{
			_inspecao.CopiarObservacaoCI();
			bsInspecao.ResetBindings(false);
		}
		
		private void SelecionarCAGN()
		{
			FormKitCAGN frmKitCAGN = new FormKitCAGN();
			frmKitCAGN.ShowDialog();
			
			if (frmKitCAGN.DialogResult == DialogResult.OK)
			{
				txtNumeroCAGN.Text = frmKitCAGN.NumeroKit.ToString();
				
				BuscarCAGN();
			}
		}
		
		/// <summary>
		/// AnoCAGN is cleared first, so its value after CopiarKitGNV shows whether the kit supplied
		/// a year. When it is empty, focus goes to the holder company field; otherwise it skips
		/// ahead to the regulator serial. Non-numeric text only leaves AnoCAGN cleared.
		/// </summary>
		private void BuscarCAGN()
		{
			_gnv.AnoCAGN = string.Empty;
			
			int codigo;
			if (int.TryParse(txtNumeroCAGN.Text, out codigo))
			{
				_gnv.CopiarKitGNV(codigo);				
				bsGNV.ResetBindings(false);
				if (string.IsNullOrEmpty(_gnv.AnoCAGN))
				{
					txtEmpresaDetentoraCAGN.Focus();
				}
				else
				{
					txtNumeroSerieRedutor.Focus();
				}
			}
		}
		
		private void SelecionaInstalador()
		{
            FormInstaladorGNV frmInstalador = new FormInstaladorGNV();
			frmInstalador.ShowDialog();

            if (frmInstalador.DialogResult == DialogResult.OK)
			{
				// Padding to 50 and cutting at 50 caps the name at 50 characters, so a
				// 60-character name keeps its first 50. Trim then removes the padding and any
				// spaces at either end, so "ABC" stays "ABC".
				_gnv.Instalador = frmInstalador.Instalador.PadRight(50).Substring(0, 50).Trim();
				bsGNV.ResetBindings(false);
				// BuscarInstaladorGNV reads txtInstaladorGNV, not _gnv, so it runs after the
				// bindings are refreshed.
				BuscarInstaladorGNV();
			}
		}
		
		private void BuscarInstaladorGNV()
		{
            int codigo;
			if (int.TryParse(txtInstaladorGNV.Text, out codigo))
			{
                _gnv.CopiarInstalador(codigo);
                bsGNV.ResetBindings(true);
				txtAtestadoQualidade.Focus();
			}
		}
		
		private void DuplicarCilindro()
		{
		    // The grid's placeholder new row has no bound item, so it is skipped.
		    if (grdCilindrosGNV.CurrentRow != null && !grdCilindrosGNV.CurrentRow.IsNewRow)
		    {
		        InspecaoVeiculoCilindroGNV cil = (InspecaoVeiculoCilindroGNV) grdCilindrosGNV.CurrentRow.DataBoundItem;
		        _gnv.DuplicarCilindro(cil);
		        bsCilindros.ResetBindings(false);
		    }
		}
		
		/// <summary>
		/// The form keeps its own _ci. Unchecking only detaches it from the inspection, and
		/// checking again reattaches the same object.
		/// </summary>
		private void MarcaCI()
		{
			grpCI.Enabled = chkCI.Checked;
			
			if (chkCI.Checked)
			{
				ActiveControl = dtpEmissaoCI;
				_inspecao.CI = _ci;
			}
			else
			{
				_inspecao.CI = null;
			}
		}

		private void CalcularVencimentoCI()
		{
		    // Needs the form loaded, a CI object and a selected type. The computed DataVencimento
		    // is written to the date picker directly, not through bsCI.
		    if (_carregou && _ci != null && cmbTipoInspecao.SelectedValue != null)
		    {
		        _ci.TipoCI = (TipoCI)cmbTipoInspecao.SelectedValue;
		        _ci.CalculaVencimento(_inspecao.Conforme);
		        dtpValidadeCI.Value = _ci.DataVencimento;
		    }
		}

		private void AcrescentarDocumentoReferencia()
		{
			if (_carregou && cmbDocumentoReferencia.SelectedItem != null)
			{
				_inspecao.CI.AcrescentaDocumentoReferencia((DocumentoReferencia)cmbDocumentoReferencia.SelectedItem);
				bsCI.ResetBindings(false);
				ActiveControl = txtDocumentosReferencia;
				txtDocumentosReferencia.Select(txtDocumentosReferencia.Text.Length, 0);
				txtDocumentosReferencia.ScrollToCaret();
			}
		}
		
		private void AcrescentarProcedimento()
		{
			if (_carregou && cmbProcedimento.SelectedItem != null)
			{
				_inspecao.CI.AcrescentaProcedimento((ProcedimentoInterno)cmbProcedimento.SelectedItem);
				bsCI.ResetBindings(false);
				ActiveControl = txtProcedimento;
				txtProcedimento.Select(txtProcedimento.Text.Length, 0);
				txtProcedimento.ScrollToCaret();
			}
		}
		
		/// <summary>
		/// Without a CI, the observation is not stored, but the bindings are still refreshed and
		/// the caret still moves.
		/// </summary>
		private void AcrescentarObservacaoCI()
		{
			if (_carregou && cmbObservacaoCI.SelectedItem != null)
			{
				if (_inspecao.CI != null)
				{
					_inspecao.CI.AcrescentaObservacao((Observacao)cmbObservacaoCI.SelectedItem);
				}
				bsCI.ResetBindings(false);
				ActiveControl = txtObservacaoCI;
				txtObservacaoCI.Select(txtObservacaoCI.Text.Length, 0);
				txtObservacaoCI.ScrollToCaret();
			}
		}
		
		private void CopiarObservacaoCSV()
		{
			_inspecao.CopiarObservacaoCSV();
			bsCI.ResetBindings(false);
		}
		
		/// <summary>
		/// A null group list hides the tree and shows the checklist alert. The tree is still
		/// initialized, with an empty list in that case.
		/// </summary>
		private void IniciaArvoreTestes(ArvoreTeste arvoreTeste, Label lblAlertaChecklistNaoSelecionado,
										List<GrupoTeste> grupos, List<InspecaoTeste> testes)
		{
			var grupo = grupos ?? new List<GrupoTeste>();
			SetarVisibilidadeArvoreTeste(arvoreTeste, lblAlertaChecklistNaoSelecionado, grupos == null);
			arvoreTeste.Inicializa(grupo, testes, true);
		}

		private void SetarVisibilidadeArvoreTeste(ArvoreTeste arvoreTeste, Label lblAlertaChecklistNaoSelecionado, bool ocultarArvore)
		{
			arvoreTeste.Visible = !ocultarArvore;
			lblAlertaChecklistNaoSelecionado.Visible = ocultarArvore;
		}
		
		private void CarregarReferenciaModelo()
		{
			// Approval means no test was marked REPROVADO; an empty test list counts as approved.
			bool aprovado = arvoreTeste1.Saida.All(x => x.Resultado != ResultadoTeste.REPROVADO);
			_ci.CarregarReferenciaModelo(aprovado);
			_ci.RecalcularVencimento(aprovado);
			bsCI.ResetBindings(false);
		}

		/// <summary>
		/// The characteristic is found by its code. A blank value, an unknown code or a null
		/// Caracteristicas list leaves every characteristic unchanged.
		/// </summary>
		private void CopiaDadosEspecifico(int codigo, string valor)
		{
			InspecaoVeiculoCaracteristica caracteristica =
				dadosEspecificos.Caracteristicas?.FirstOrDefault(x => x.Codigo == codigo);
			if (!string.IsNullOrWhiteSpace(valor) && caracteristica != null)
				caracteristica.Detalhe = valor;
		}

		private void CarregarDadosEspecificosAnaliseGases(InspecaoAnaliseGases analiseGases, InspecaoAnaliseGases analiseGasesGNV)
		{
			#region Analises

			// Each analysis text ends with a space and a null analysis gives an empty string, so
			// Trim below removes the trailing space of the joined result.
			var valor = ConcatenarValoresAnaliseGases(analiseGases) + ConcatenarValoresAnaliseGases(analiseGasesGNV);

			#endregion

			if (dadosEspecificos.Caracteristicas != null)
				CopiaDadosEspecifico(1015, valor.Trim());
		}

		private string ConcatenarValoresAnaliseGases(InspecaoAnaliseGases ag)
		{
			if (ag != null)
			{
				string marchaLenta = String.Format("ML:Rot[rpm]={0};HCc[ppm]={1};COc[%]={2};F.Dil[%]={3}",
					   ag.RotacaoMarchaLenta, ag.HCMarchaLenta, ag.COMarchaLenta, ag.DiluicaoMarchaLenta);
				string marchaAlta = String.Format("MA:Rot[rpm]={0};HCc[ppm]={1};COc[%]={2};F.Dil[%]={3}",
					   ag.RotacaoMarchaAlta, ag.HCMarchaAlta, ag.COMarchaAlta, ag.DiluicaoMarchaAlta);
				// The prefix is "CL" for LeiturasMarchaLenta and "GNV" for any other type. The
				// result looks like "CL ML:Rot[rpm]=…;HCc[ppm]=…;COc[%]=…;F.Dil[%]=… MA:… ", with
				// the idle reading before the high reading.
				return String.Format("{0} {1} {2} ", ag.Tipo == TipoAnaliseGases.LeiturasMarchaLenta ? "CL" : "GNV", marchaLenta, marchaAlta);
			}

			return string.Empty;
		}

		private void CarregarDadosEspecificosReavaliacao(List<DadoEspecificoCSV> dadoEspecificosReavaliado)
		{
			foreach (var reavaliado in dadoEspecificosReavaliado)
			{
				CopiaDadosEspecifico(reavaliado.Codigo, "");
			}
		}

		private void CarregarDadosEspecificosOpacidade(InspecaoOpacidade inspecaoOpacidade)
		{
			if (inspecaoOpacidade != null)
			{
				// The average and the limit are written with ToString, so their format follows the
				// current culture.
				CopiaDadosEspecifico(1040, inspecaoOpacidade.Media.ToString());
				CopiaDadosEspecifico(1041, inspecaoOpacidade.Limite.ToString());
			}
		}

		private void CarregarDadosEspecificosSinistro()
		{
			if (_inspecao.ESinistro && _sinistro != null)
			{
				// A Monta of 0 writes nothing. Any other value is looked up in Enums.TiposMonta().
				if (_sinistro.Monta != 0)
				{
						CopiaDadosEspecifico(1032, Enums.TiposMonta()[_sinistro.Monta]);
				}
				// BOSimilar is copied whatever Monta is, as long as it is not blank.
				CopiaDadosEspecifico(1033, _sinistro.BOSimilar);
			}
		}
	}
}
