/*
 * Validates the sections of the CSV inspection registration form before saving. Each method checks
 * one part of the shared `_inspecao` object, the related `_gnv` and `_sinistro` data, or form
 * controls directly. Each problem is marked on `errorProvider1`, or on a grid row's ErrorText, and
 * the method returns false. Most methods keep going after a failure so that every faulty field is
 * marked at once, but a few return on their first mismatch. These methods set errors on
 * `errorProvider1` and never clear them; only the GNV grid rows have their ErrorText reset here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;

using UGC.Comum.Negocio;
using ZenvaTro.OIC.Controles.Formularios;

using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        /// <summary>
        /// Checks the vehicle identification fields and the owner document, and marks each failing
        /// control. A plate or chassis that differs from the one read from the app photos returns
        /// false at once, so any check further down is not run for that call. `salvarUGC` only
        /// switches on the final BIN-consultation requirement.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo(bool salvarUGC)
        {
            // Starts true and is only ever set to false, so one failure anywhere makes the whole
            // method fail while the remaining checks still mark their controls.
            bool Retorno = true;

            // A blank plate skips both the plate and the RENAVAM checks.
            // ValidarCaracteristicasVeiculo then requires an invoice number instead.
            if (!string.IsNullOrWhiteSpace(txtPlacaConsulta.Text))
            {
                if (!NumeroPlaca.Validar(txtPlacaConsulta.Text))
                {
                    Retorno = false;
                    errorProvider1.SetError(txtPlacaConsulta, "Digite uma placa válida.");
                }
                // RENAVAM is validated only inside this block, so it is never checked when the
                // plate is blank.
                if (!UGC.Comum.Negocio.Dominio.NumeroRENAVAM.Validar(mskRenavam.Text))
                {
                    Retorno = false;
                    errorProvider1.SetError(mskRenavam, "Digite um número de RENAVAM válido.");
                }

                // The mismatch check runs only when both plates pass validation, and it uses a
                // plain, case-sensitive string comparison. The early return leaves any errors
                // already set above in place.
                if (NumeroPlaca.Validar(txtPlacaConsulta.Text) && NumeroPlaca.Validar(ucFotosApp.Placa) && txtPlacaConsulta.Text != ucFotosApp.Placa)
                {
                    errorProvider1.SetError(this.txtPlacaConsulta, "Placa de identificação diferente da placa que consta nas fotos importadas do app.");
                    return false;
                }
            }

            // The chassis is checked whether or not a plate was typed.
            if (!UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(txtChassiConsulta.Text))
            {
                Retorno = false;
                errorProvider1.SetError(txtChassiConsulta, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }
            else if (UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(ucFotosApp.Chassi) && txtChassiConsulta.Text != ucFotosApp.Chassi)
            {
                // Reached only when the typed chassis is valid, the app chassis is also valid, and
                // the two strings differ; the early return skips the scope, document and BIN
                // checks.
                errorProvider1.SetError(this.txtChassiConsulta, "Chassi de identificação diferente do chassi que consta nas fotos importadas do app.");
                return false;
            }

            // At least one scope must be selected in `listaEscopos`.
            if (!listaEscopos.Selecionados.Any())
            {
                Retorno = false;
                errorProvider1.SetError(this.listaEscopos, "Deve ser selecionado no minímo 1 Escopo.");
            }

            // Because && binds tighter than ||, this reads "both filled or both empty", so exactly
            // one of CPF or CNPJ must be given. For example, CPF filled and CNPJ empty falls
            // through to the CPF branch. In both error cases the message goes on the CNPJ control.
            if (mskCPF.Text != string.Empty && mskCNPJ.Text != string.Empty ||
                mskCPF.Text == string.Empty && mskCNPJ.Text == string.Empty)
            {
                Retorno = false;
                errorProvider1.SetError(this.mskCNPJ, "Informe obrigatoriamente apenas o CPF ou o CNPJ!");
            }
            else if (mskCPF.Text != string.Empty)
            {
                if (!UGC.Comum.Negocio.Dominio.NumeroCPF.Validar(
                    mskCPF.Text))
                {
                    Retorno = false;
                    errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
                }
            }
            else if (mskCNPJ.Text != string.Empty)
            {
                if (!UGC.Comum.Negocio.Dominio.NumeroCNPJ.Validar(
                    mskCNPJ.Text))
                {
                    Retorno = false;
                    errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
                }
            }

            // A BIN consultation is demanded only when saving to UGC, no consultation number is
            // stored, and Edicao has a value that is false. A null Edicao skips this check
            // entirely.
            if (salvarUGC && !_inspecao.NumeroConsultaBIN.HasValue && (_inspecao.Edicao != null && !_inspecao.Edicao.Value))
            {
                Retorno = false;
                errorProvider1.SetError(btnDadosOriginais, "Consulte os dados do veículo na BIN.");
            }

            return Retorno;
        }
        /// <summary>
        /// Checks the vehicle characteristics held in `_inspecao.Veiculo` rather than the control
        /// texts. The controls are only used as error targets. If Veiculo is null, nothing is
        /// checked and the method returns true.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo()
        {
            bool Retorno = true;

            if (_inspecao.Veiculo != null)
            {
                if (_inspecao.Veiculo.Tipo == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }

                if (_inspecao.Veiculo.Especie == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }

                if (_inspecao.Veiculo.Cor == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }

                if (_inspecao.Veiculo.Combustivel == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }

                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }

                if (_inspecao.Veiculo.Categoria == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria.");
                }

                // Only negative values fail here and in the other numeric checks below; zero is
                // accepted.
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }

                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }

                // Both years must be 1900 or later. For example, 1899 fails and 1900 passes.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.Municipio == null)
                {
                    Retorno = false;
                    errorProvider1.SetError(cmbMunicipioVeiculo, "Selecione a Munícipio do veículo.");
                }

                if (_inspecao.Veiculo.CMT < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.PBT < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    Retorno = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }

                // A null or empty RENAVAM passes. Otherwise every character must be a digit, so a
                // value such as "12345-6" fails.
                if (!String.IsNullOrEmpty(_inspecao.RENAVAM) && !_inspecao.RENAVAM.All(Char.IsDigit))
                {
                    Retorno = false;
                    errorProvider1.SetError(mskRenavam, "Digite apenas números.");
                }

                // A vehicle without a plate must carry an invoice number. The error is shown on
                // `txtNFVeiculo`.
                if (string.IsNullOrWhiteSpace(txtPlacaConsulta.Text) && string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF))
                {
                    Retorno = false;
                    errorProvider1.SetError(txtNFVeiculo, "Digite o número da Nota Fiscal de Compra do veículo Zero Km.");
                }

                // When original vehicle data is stored, the five numeric fields are compared
                // exactly against the current ones. Any difference requires a reason to be given.
                if (this._inspecao.VeiculoOriginal != null)
                {
                    bool Igual = this._inspecao.VeiculoOriginal.PBT == this._inspecao.Veiculo.PBT;
                    Igual = Igual && this._inspecao.VeiculoOriginal.CMT == this._inspecao.Veiculo.CMT;
                    Igual = Igual && this._inspecao.VeiculoOriginal.CapacidadeCarga == this._inspecao.Veiculo.CapacidadeCarga;
                    Igual = Igual && this._inspecao.VeiculoOriginal.Potencia == this._inspecao.Veiculo.Potencia;
                    Igual = Igual && this._inspecao.VeiculoOriginal.Cilindradas == this._inspecao.Veiculo.Cilindradas;

                    // Fills an empty reason box from the value already stored on the vehicle, so a
                    // reason saved earlier counts before the emptiness test below.
                    if (txtMotivoDivergenciaBIN.Text == string.Empty && _inspecao.Veiculo.MotivoDivergenciaBIN != string.Empty)
                    {
                        txtMotivoDivergenciaBIN.Text = _inspecao.Veiculo.MotivoDivergenciaBIN;
                    }

                    // For example, an original PBT of 3500 edited to 3600 with the reason box
                    // still empty fails. Restoring 3500 makes the check pass again.
                    if (!Igual && txtMotivoDivergenciaBIN.Text == "")
                    {
                        Retorno = false;
                        errorProvider1.SetError(this.txtMotivoDivergenciaBIN, "Informe o motivo da divergência de dados da BIN (PBT, CMT, Carga, Cilindradas e/ou Potência).");
                    }
                }
            }

            return Retorno;
        }
        /// <summary>
        /// Requires an OS number on the inspection. The error is placed on the OS button when it is
        /// visible, and on the text box otherwise, so that it lands on the control the user can
        /// reach.
        /// </summary>
        private bool ValidarOS()
        {
            bool OrdemServicoValido = true;

            if (string.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                Control btn = (!btnOS.Visible ? (Control)this.txtOS : (Control)this.btnOS);
                OrdemServicoValido = false;
                errorProvider1.SetError(btn, "Digite/Selecione a Ordem de Serviço.");
            }

            return OrdemServicoValido;
        }
        /// <summary>
        /// Delegates entirely to the owner user control, which does its own error marking.
        /// </summary>
        private bool ValidarProprietario()
        {
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// Checks the CSV inspector, the technical manager, the inspection date and the observation
        /// length.
        /// </summary>
        private bool ValidarDadosCSV()
        {
            bool CSVValido = true;

            if (_inspecao.InspetorCSV == null)
            {
                CSVValido = false;
                errorProvider1.SetError(this.cbxInspetorPortal, "Selecione o inspetor.");
            }

            if (_inspecao.ResponsavelTecnicoCSV == null)
            {
                CSVValido = false;
                errorProvider1.SetError(this.cbxResponsavelPortal, "Selecione o Responsável Técnico.");
            }

            // The time of day is removed so that the date alone is compared with the database
            // limits.
            DateTime DataInspecaoSemHora = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            // Both limits are inclusive, because only dates strictly outside them fail.
            if (DataInspecaoSemHora < Banco.DataMinima || DataInspecaoSemHora > Banco.DataMaxima)
            {
                CSVValido = false;
                errorProvider1.SetError(this.dtpDataInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

            // A null observation passes. Anything longer than 2000 characters fails.
            if (_inspecao.Observacao != null && _inspecao.Observacao.Length > 2000)
            {
                CSVValido = false;
                errorProvider1.SetError(this.txtObservacaoCSV, "A observação deve conter no máximo 2000 caracteres.");
            }

            return CSVValido;
        }
        /// <summary>
        /// Checks the RI section only when `_inspecao.CI` exists, and returns true otherwise. Dates
        /// are cut to whole days before any comparison.
        /// </summary>
        private bool ValidarCI()
        {
            bool CIValido = true;

            if (_inspecao.CI != null)
            {
                DateTime DataInspecaoCISemHora = new DateTime(_inspecao.CI.DataInspecao.Year, _inspecao.CI.DataInspecao.Month, _inspecao.CI.DataInspecao.Day);
                DateTime DataEmissaoSemHora = new DateTime(_inspecao.CI.DataEmissao.Year, _inspecao.CI.DataEmissao.Month, _inspecao.CI.DataEmissao.Day);
                DateTime DataVencimentoSemHora = new DateTime(_inspecao.CI.DataVencimento.Year, _inspecao.CI.DataVencimento.Month, _inspecao.CI.DataVencimento.Day);

                // Both spans are between date-only values, so TotalDays is a whole number. For
                // example, an inspection on the 10th with emission on the 9th gives -1 and fails.
                TimeSpan periodoEmissao = DataEmissaoSemHora.Subtract(DataInspecaoCISemHora);
                TimeSpan periodoVencimento = DataVencimentoSemHora.Subtract(DataEmissaoSemHora);
                // The "emission later than today" check runs only when the emission date is not
                // before the inspection date. Each call therefore shows at most one emission-order
                // error.
                if (periodoEmissao.TotalDays < 0)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpEmissaoCI, "A data de emissão não pode ser inferior a data da inspeção.");
                }
                else if (DataEmissaoSemHora.Date > DateTime.Now.Date)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpEmissaoCI, "A data de emissão não pode ser superior a data corrente.");
                }

                if (periodoVencimento.TotalDays < 0)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpValidadeCI, "A data de vencimento não pode ser inferior a data de emissão.");
                }

                // The three date-range checks below use the same inclusive database limits as the
                // CSV date.
                if (DataInspecaoCISemHora < Banco.DataMinima || DataInspecaoCISemHora > Banco.DataMaxima)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpDataInspecaoCI, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }
                if (DataEmissaoSemHora < Banco.DataMinima || DataEmissaoSemHora > Banco.DataMaxima)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpEmissaoCI, "A data da emissão deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }
                if (DataVencimentoSemHora < Banco.DataMinima || DataVencimentoSemHora > Banco.DataMaxima)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.dtpValidadeCI, "A data de vencimento deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }

                if (_inspecao.CI.Inspetor == null)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.cmbInspetor, "Selecione o inspetor.");
                }

                if (_inspecao.CI.ResponsavelTecnico == null)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.cmbResponsavelTecnico, "Selecione o Responsável Técnico.");
                }

                if (_inspecao.CI.EscopoAcreditacao == null)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.cmbEscopoAcreditacao, "Selecione o Escopo de Acreditação.");
                }

                // Procedures must be present. They are also capped at 2000 characters by the next
                // check.
                if (String.IsNullOrEmpty(_inspecao.CI.Procedimentos))
                {
                    CIValido = false;
                    errorProvider1.SetError(this.txtProcedimento, "Informe os Procedimentos de inspeção.");
                }

                if (_inspecao.CI.Procedimentos != null && _inspecao.CI.Procedimentos.Length > 2000)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.txtProcedimento, "O campo Procedimentos deve conter no máximo 2000 caracteres.");
                }

                if (_inspecao.CI.Observacao != null && _inspecao.CI.Observacao.Length > 2000)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.txtObservacaoCI, "A observação deve conter no máximo 2000 caracteres.");
                }

                // The modification text has a shorter cap of 600 characters, while observation and
                // procedures allow 2000.
                if (_inspecao.CI.Modificacao != null && _inspecao.CI.Modificacao.Length > 600)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.txtModificacao, "A modificação deve conter no máximo 600 caracteres.");
                }

                // Null texts become empty and both sides are upper-cased, so the search for the
                // standard brake text ignores case.
                string ObservacaoInspecao = (_inspecao.CI.Observacao ?? string.Empty).ToUpper();
                string ObservacaoParametro = (Parametro.Instancia.ObservacaoCI ?? string.Empty).ToUpper();

                // Motorcycles with a PBT of at most 0.5 are exempt from the brake text. For
                // example, a motorcycle with PBT 0.4 passes without the text, but one with PBT 0.6
                // needs it.
                if (!ObservacaoInspecao.Contains(ObservacaoParametro)
                    && !(this._inspecao.Veiculo.PBT <= 0.5M
                      && this._inspecao.Veiculo.Tipo != null
                      && this._inspecao.Veiculo.Tipo.Codigo == TipoVeiculo.MOTOCICLO))
                {
                    CIValido = false;
                    errorProvider1.SetError(this.txtObservacaoCI, "A observação não contem o texto padrão sobre sistema de freios.");
                }

                // While editing, the conformity result must match the one stored before. It is
                // only compared when that earlier value exists.
                if (_inspecao.Edicao != null && _inspecao.CI != null && _inspecao.CI.ConformeAnterior != null && _inspecao.CI.ConformeAnterior.Value != _inspecao.Conforme)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.chkCI, "O resultado de conformidade do RI não pode ser alterado. Volte ao resultado anterior ou edite o RI em separado.");
                }

                var Testes = _inspecao.CI.Testes;

                // This is null when there is no test list, true when any test is REPROVADO, and
                // false otherwise.
                bool? testeReprovado = Testes?.Any(t => t.Resultado == Negocio.Enums.ResultadoTeste.REPROVADO);

                // A conforming inspection with a reproved test fails, and so does a nonconforming
                // one with no reproved test. When the list is null, a bool never equals a null
                // bool?, so no error is set.
                if (_inspecao.Conforme == testeReprovado)
                {
                    CIValido = false;
                    errorProvider1.SetError(this.chkCI, "O resultado de conformidade do RI está diferente do CSV.");
                }
            }

            return CIValido;
        }

        /// <summary>
        /// Both photo checks run before their results are combined, so CSV and RI photo errors are
        /// all marked in one pass. The RI photos are checked only when a CI exists, using the
        /// conformity result and without listing absent photos.
        /// </summary>
        private bool ValidarFotos(bool obrigatorio)
        {
            bool fotosCSVValido = ucFotosApp.Validar(errorProvider1, obrigatorio);
            bool fotosCIValido = _inspecao.CI == null || (_inspecao.CI != null && ucFotosCI.Validar(errorProvider1, _inspecao.Conforme, exibirAusentes: false));

            return fotosCSVValido && fotosCIValido;
        }
        /// <summary>
        /// The CITV number is required only for CITV inspections that conform. A number of 0 counts
        /// as not filled. Short-circuiting means `_inspecao.CITV` is not read in the other cases.
        /// </summary>
        private bool ValidarCITV()
        {
            bool CITVValido = true;

            if (_inspecao.Tipo == TipoCSVSerpro.CITV && _inspecao.Conforme && _inspecao.CITV.NumeroCITV == 0)
            {
                CITVValido = false;
                errorProvider1.SetError(this.txtNumeroCITV, "Digite o número do CITV, que é obrigatório para o tipo de inspeção CITV.");
            }

            return CITVValido;
        }



        /// <summary>
        /// Checks the GNV data only when the inspection is marked GNV and `_gnv` exists. Reducer,
        /// installer and component errors go to `errorProvider1` or to the component grid rows.
        /// Cylinder errors go to the cylinder grid rows, and an empty cylinder list is marked on
        /// the grid control itself.
        /// </summary>
        private bool ValidarGNV()
        {
            bool GNVValido = true;

            if (_inspecao.EGNV && _gnv != null)
            {
                // When the parameter SuprimirCAGNCI is set, the reducer maker and serial number
                // are not required.
                if (!Parametro.Instancia.SuprimirCAGNCI)
                {
                    if (String.IsNullOrEmpty(_gnv.MarcaRedutor))
                    {
                        GNVValido = false;
                        errorProvider1.SetError(this.txtMarcaRedutor, "Digite o fabricante do redutor de pressão.");
                    }

                    if (String.IsNullOrEmpty(_gnv.NumeroSerieRedutor))
                    {
                        GNVValido = false;
                        errorProvider1.SetError(this.txtNumeroSerieRedutor, "Digite o número de série do redutor de pressão.");
                    }
                }

                if (String.IsNullOrEmpty(_gnv.Instalador))
                {
                    GNVValido = false;
                    errorProvider1.SetError(this.btnBuscarInstaladorGNV, "Digite a identificação do Instalador do GNV registrado no Inmetro.");
                }

                // Components are checked only when both the grid and the `_gnv` list have entries.
                // An empty list passes this block.
                if (grdComponentes.Rows.Count > 0 && _gnv.Componentes != null && _gnv.Componentes.Count > 0)
                {
                    foreach (DataGridViewRow item in grdComponentes.Rows)
                    {
                        // Each row's error is reset first, so rows that are now correct lose any
                        // message from an earlier run.
                        item.ErrorText = String.Empty;

                        if (item.DataBoundItem != null)
                        {
                            InspecaoVeiculoComponenteGNV Componente = (InspecaoVeiculoComponenteGNV)item.DataBoundItem;

                            if (String.IsNullOrEmpty(Componente.MarcaModelo) ||
                                String.IsNullOrEmpty(Componente.NumeroSerie) ||
                                String.IsNullOrEmpty(Componente.CertificadoSBAC) ||
                                String.IsNullOrEmpty(Componente.Componente))
                            {
                                GNVValido = false;
                                item.ErrorText = "Todos campos devem ser preenchidos";
                            }

                            // The duplicate test counts over the whole component list, not just
                            // this row. For example, numbers 1, 2, 2 give 2 distinct values
                            // against a count of 3, so every bound row gets "Número repetido". The
                            // text is appended with no separator.
                            if (_gnv.Componentes.Select(x => x.NumeroComponente).Distinct().Count() != _gnv.Componentes.Count)
                            {
                                GNVValido = false;
                                item.ErrorText += "Número repetido";
                            }
                        }
                    }
                }

                // At least one cylinder must exist both in `_gnv` and in the grid.
                if (_gnv.Cilindros == null || _gnv.Cilindros.Count == 0 || grdCilindrosGNV.Rows.Count == 0)
                {
                    GNVValido = false;
                    errorProvider1.SetError(this.grdCilindrosGNV, "Informe os dados de no mínimo um cilindro.");
                }
                else
                {
                    // `min` is the first day of the current month and is used only by the
                    // approved-CSV check below. `inicio` and `fim` are the range SqlDateTime can
                    // store.
                    DateTime min = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    DateTime inicio = SqlDateTime.MinValue.Value;
                    DateTime fim = SqlDateTime.MaxValue.Value;

                    foreach (DataGridViewRow item in grdCilindrosGNV.Rows)
                    {
                        item.ErrorText = String.Empty;

                        if (item.DataBoundItem != null)
                        {
                            InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV)item.DataBoundItem;

                            inicio = SqlDateTime.MinValue.Value;
                            fim = SqlDateTime.MaxValue.Value;
                            // These sentinels mark a cylinder field as unfilled. A date equal to
                            // DateTime.MinValue or a volume equal to decimal.MinValue counts as
                            // empty.
                            DateTime data_vazia = DateTime.MinValue;
                            decimal vol_vazio = decimal.MinValue;

                            // The last requalification date is not required. All other fields are,
                            // and if any is missing the range checks below are skipped for that
                            // row.
                            if (String.IsNullOrEmpty(cilindro.Marca) || String.IsNullOrEmpty(cilindro.NumeroSerie) || String.IsNullOrEmpty(cilindro.Certificado) ||
                                cilindro.Fabricacao == data_vazia || cilindro.ProximaRequalificacao == data_vazia ||
                                cilindro.CapacidadeVolumetrica == vol_vazio)
                            {
                                GNVValido = false;
                                item.ErrorText = "Todos campos devem ser preenchidos, exceto a data da última requalificação que é opcional";
                            }
                            else
                            {
                                if (cilindro.Fabricacao < inicio || cilindro.Fabricacao > fim)
                                {
                                    // Each later message is put on a new line after any message
                                    // already in ErrorText, so a row can show several problems at
                                    // once.
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A data de fabricação deve estar compreendida entre " + inicio.ToShortDateString() + " e " + fim.ToShortDateString();
                                }

                                if (cilindro.UltimaRequalificacao != null && (cilindro.UltimaRequalificacao.Value < inicio || cilindro.UltimaRequalificacao.Value > fim))
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A data da última requalificação deve estar compreendida entre " + inicio.ToShortDateString() + " e " + fim.ToShortDateString();
                                }

                                if (cilindro.ProximaRequalificacao < inicio || cilindro.ProximaRequalificacao > fim)
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A data da próxima requalificação deve estar compreendida entre " + inicio.ToShortDateString() + " e " + fim.ToShortDateString();
                                }

                                // When `ValidarProximaRequalificacaoCilindros` is off, this check,
                                // the 20-year check and the current-month check are all skipped.
                                // The validity flags come from the cylinder object itself.
                                if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.ProximaRequalificacaoValida)
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A data da próxima requalificação deve ser 5 anos (60 meses) a partir da última requalificação ou fabricação (não requalificado)";
                                }

                                if (_gnv.ValidarProximaRequalificacaoCilindros && !cilindro.CilindroValido)
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A validade de um cilindro de GNV é de no máximo 20 anos";
                                }

                                // For example, on any day in March `min` is March 1. A next
                                // requalification in February then fails, but only when the CSV is
                                // conforming.
                                if (_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && cilindro.ProximaRequalificacao < min)
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "O CSV está aprovado, mas a data da próxima requalificação é menor que o mês corrente";
                                }

                                // 0 and 1000 are both accepted; only values outside that range
                                // fail.
                                if ((cilindro.CapacidadeVolumetrica < 0) || (cilindro.CapacidadeVolumetrica > 1000))
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "A capacidade volumétrica deve estar entre 0 e 1000.";
                                }

                                // Serial numbers are compared trimmed and case-insensitively
                                // across all cylinders, and the current cylinder counts itself, so
                                // a match needs more than one entry. The break stops the row loop.
                                // Later rows are left unchecked and keep the ErrorText they had
                                // before.
                                List<InspecaoVeiculoCilindroGNV> listaSerie = _gnv.Cilindros.Where(c => !String.IsNullOrEmpty(c.NumeroSerie) && c.NumeroSerie.ToUpper().Trim() == cilindro.NumeroSerie.ToUpper().Trim()).ToList();

                                if (listaSerie.Count > 1)
                                {
                                    if (item.ErrorText.Length > 0)
                                    {
                                        item.ErrorText += Environment.NewLine;
                                    }

                                    GNVValido = false;
                                    item.ErrorText += "Número de série já usado em outro cilindro.";
                                    //Não percisa continuar o loop
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return GNVValido;
        }

        /// <summary>
        /// Returns true whenever the inspection is not an accident or has no accident data.
        /// </summary>
        private bool ValidarSinistro()
        {
            bool SinistroValido = true;

            // The monta check runs only when the inspection is marked as an accident and accident
            // data exists; any monta type may be chosen, none (0) is refused.
            if (_inspecao.ESinistro && _sinistro != null)
            {
                if (_sinistro.Monta == 0)
                {
                    SinistroValido = false;
                    errorProvider1.SetError(this.cmbTipoMonta, "Selecione o tipo de monta.");
                }
            }

            return SinistroValido;
        }

        /// <summary>
        /// Looks through all CSV checklist results for a test whose description is exactly
        /// "Outros". If that test is REPROVADO and the RI checklist is empty, this returns false on
        /// the first such match. If RI `Saida` is null, `?.Count == 0` is false, so the check
        /// passes.
        /// </summary>
        private bool ValidarChecklist()
        {
            foreach (InspecaoTeste item in this.arvoreTeste1.SaidaTodos)
            {
                if (item.Teste.Descricao == "Outros")
                {
                    if (item.Resultado == Negocio.Enums.ResultadoTeste.REPROVADO)
                    {
                        if (this.arvoreTestesCI.Saida?.Count == 0)
                        {
                            errorProvider1.SetError(this.lblAlertaChecklistRI, "Ao selecionar Outros no Checklist do CSV é obrigatório selecionar algum item do checklist do RI.");
                            // Besides marking the alert label, this ticks `chkCI` as a side effect
                            // before returning.
                            chkCI.Checked = true;
                            return false;
                        }
                    }
                }
            }

            // Reached when no reproved "Outros" item was found, or when the RI checklist had at
            // least one item.
            return true;
        }
    }
}
