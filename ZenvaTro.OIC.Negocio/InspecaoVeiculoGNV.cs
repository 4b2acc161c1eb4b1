using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The natural-gas (GNV) kit of an inspected vehicle: kit certificate, pressure reducer,
    /// installer, cylinders and components.
    /// </summary>
    public class InspecaoVeiculoGNV
    {
        public InspecaoVeiculoGNV()
        {
            Cilindros = new List<InspecaoVeiculoCilindroGNV>();
            Componentes = new List<InspecaoVeiculoComponenteGNV>();
            DataProximaInspecao = DateTime.Today.AddYears(1);
            ValidarProximaRequalificacaoCilindros = true;
        }

        public List<InspecaoVeiculoCilindroGNV> Cilindros { get; private set; }
        public List<InspecaoVeiculoComponenteGNV> Componentes { get; private set; }
        public string NumeroCAGN { get; set; }
        public string KitCAGN { get; set; }
        public string AnoCAGN { get; set; }
        public string EmpresaDetentoraCAGN { get; set; }
        public string MarcaRedutor { get; set; }
        public string NumeroSerieRedutor { get; set; }
        public string OutrosComponentes { get; set; }
        public string Instalador { get; set; }
        public string AtestadoQualidade { get; set; }
        public string NumeroSelo { get; set; }
        public DateTime? DataProximaInspecao { get; set; }

        /// <summary>
        /// The cylinders' requalification dates are checked against the 5-year and 20-year rules.
        /// </summary>
        public bool ValidarProximaRequalificacaoCilindros { get; set; }

        [JsonIgnore]
        public string CertificadosComponentes
        {
            get { return string.Join(", ", Componentes.Select(c => c.CertificadoSBAC)); }
        }

        [JsonIgnore]
        public string NumeroSerieCilindros
        {
            get { return string.Join(", ", Cilindros.Select(c => c.NumeroSerie)); }
        }

        /// <summary>
        /// Takes the kit's description, year, owning company and reducer make; an unknown kit
        /// keeps only its number.
        /// </summary>
        public void CopiarKitGNV(int numeroKit)
        {
            NumeroCAGN = numeroKit.ToString();
            var kit = KitGNV.BuscarTodos().FirstOrDefault(k => k.Codigo == numeroKit);
            if (kit != null)
            {
                KitCAGN = kit.Nome;
                AnoCAGN = kit.Ano;
                EmpresaDetentoraCAGN = kit.EmpresaDetentora;
                MarcaRedutor = kit.MarcaRedutor;
            }
        }

        /// <summary>
        /// The installer's registration and name (at most 50 characters); an unknown code stays as typed.
        /// </summary>
        public void CopiarInstalador(int codigoInstalador)
        {
            var instalador = InstaladorGNV.BuscarTodos().FirstOrDefault(i => i.Codigo == codigoInstalador);
            if (instalador != null)
            {
                var identificacao = codigoInstalador + " - " + instalador.Nome;
                Instalador = identificacao.Length > 50 ? identificacao.Substring(0, 50) : identificacao;
            }
        }

        /// <summary>
        /// Takes every field of another kit, its cylinders and components included.
        /// </summary>
        public void CopiarKit(InspecaoVeiculoGNV outro)
        {
            foreach (var propriedade in GetType().GetProperties().Where(p => p.GetSetMethod() != null))
            {
                propriedade.SetValue(this, propriedade.GetValue(outro, null), null);
            }
            Cilindros.Clear();
            Cilindros.AddRange(outro.Cilindros);
            Componentes.Clear();
            Componentes.AddRange(outro.Componentes);
        }

        /// <summary>
        /// Adds after the cylinder a copy of it without the serial number.
        /// </summary>
        public void DuplicarCilindro(InspecaoVeiculoCilindroGNV cilindro)
        {
            var copia = cilindro.Copiar();
            copia.NumeroSerie = null;
            Cilindros.Insert(Cilindros.IndexOf(cilindro) + 1, copia);
        }

        /// <summary>
        /// Adds the components every kit has, those not listed yet, numbered after the last.
        /// </summary>
        public void AdicionarComponentesPadrao()
        {
            foreach (var nome in new[] { "Redutor de pressão", "Válvula de abastecimento", "Válvula do cilindro", "Tubulação de alta pressão" })
            {
                if (!Componentes.Any(c => c.Componente == nome))
                {
                    Componentes.Add(new InspecaoVeiculoComponenteGNV
                    {
                        NumeroComponente = Componentes.Select(c => c.NumeroComponente).DefaultIfEmpty(0).Max() + 1,
                        Componente = nome
                    });
                }
            }
        }
    }

    public class InspecaoVeiculoCilindroGNV
    {
        public string Marca { get; set; }
        public string NumeroSerie { get; set; }
        public string Certificado { get; set; }
        public DateTime Fabricacao { get; set; }
        public DateTime? UltimaRequalificacao { get; set; }
        public DateTime ProximaRequalificacao { get; set; }
        public decimal CapacidadeVolumetrica { get; set; }

        /// <summary>
        /// The next requalification is 60 months after the last one, or after manufacture.
        /// </summary>
        [JsonIgnore]
        public bool ProximaRequalificacaoValida
        {
            get { return Meses(ProximaRequalificacao) == Meses(UltimaRequalificacao ?? Fabricacao) + 60; }
        }

        /// <summary>
        /// A cylinder lasts at most 20 years from manufacture.
        /// </summary>
        [JsonIgnore]
        public bool CilindroValido
        {
            get { return Meses(ProximaRequalificacao) <= Meses(Fabricacao) + 240; }
        }

        public InspecaoVeiculoCilindroGNV Copiar()
        {
            return (InspecaoVeiculoCilindroGNV)MemberwiseClone();
        }

        private static int Meses(DateTime data)
        {
            return data.Year * 12 + data.Month;
        }
    }

    public class InspecaoVeiculoComponenteGNV
    {
        public int NumeroComponente { get; set; }
        public string Componente { get; set; }
        public string MarcaModelo { get; set; }
        public string NumeroSerie { get; set; }
        public string CertificadoSBAC { get; set; }
    }
}
