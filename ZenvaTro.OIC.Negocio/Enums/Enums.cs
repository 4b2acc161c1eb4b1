using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public enum Certificado
    {
        LaudoSISLIT,
        CIV,
        CIPP,
        CI,
        ITL,
        CSV,
        CSVSerpro,
        CertificadoInspecao
    }

    public enum ResultadoTeste
    {
        APROVADO,
        REPROVADO
    }

    /// <summary>
    /// Kind of Relatório de Inspeção (RI).
    /// </summary>
    public enum TipoCI
    {
        InspecaoSegurancaVeicular,
        InspecaoECilindrosGNV,
        InspecaoCilindrosGNV,
        InspecaoComFinalidadeEspecial,
        VeiculoSinistrado,
        Ciclomotor
    }

    /// <summary>
    /// Damage level of a vehicle that had an accident; none (0) until one is chosen.
    /// </summary>
    public enum TipoMonta
    {
        Pequena = 1,
        Media = 2,
        Grande = 3
    }

    /// <summary>
    /// Kind of CSV issued through SENATRAN, given by its scopes: modification (COV), reassessment,
    /// recovered from an accident, ANTT, GNV, CITV, accessibility of collective transport (CSVCICA). In
    /// this order of precedence: a CSV of several scopes is of the last kind among them.
    /// </summary>
    public enum TipoCSVSerpro
    {
        COV,
        Reavaliacao,
        Sinistro,
        ANTT,
        CSVCIGNV,
        CITV,
        CSVCICA
    }

    /// <summary>
    /// Exhaust gas analysis of the liquid fuel or of the GNV.
    /// </summary>
    public enum TipoAnaliseGases
    {
        LeiturasMarchaLenta,
        LeiturasGNV
    }

    /// <summary>
    /// Display names of the enumerations.
    /// </summary>
    public static class Enums
    {
        public static Dictionary<SituacaoLaudoSISLIT, string> SituacoesLaudoSISLIT()
        {
            return new Dictionary<SituacaoLaudoSISLIT, string>
            {
                { SituacaoLaudoSISLIT.Pendente, "Pendente" },
                { SituacaoLaudoSISLIT.Aprovado, "Aprovado" },
                { SituacaoLaudoSISLIT.Reprovado, "Reprovado" },
                { SituacaoLaudoSISLIT.Cancelado, "Cancelado" }
            };
        }

        /// <summary>
        /// The RI kinds; a cylinders-only GNV inspection is no longer offered for new RIs.
        /// </summary>
        public static Dictionary<TipoCI, string> TiposCI(bool somenteAtivos)
        {
            var tipos = new Dictionary<TipoCI, string>
            {
                { TipoCI.InspecaoSegurancaVeicular, "Inspeção de segurança veicular" },
                { TipoCI.InspecaoECilindrosGNV, "Inspeção e cilindros GNV" },
                { TipoCI.InspecaoCilindrosGNV, "Inspeção de cilindros GNV" },
                { TipoCI.InspecaoComFinalidadeEspecial, "Inspeção com finalidade especial" },
                { TipoCI.VeiculoSinistrado, "Veículo sinistrado" },
                { TipoCI.Ciclomotor, "Ciclomotor" }
            };
            if (somenteAtivos)
            {
                tipos.Remove(TipoCI.InspecaoCilindrosGNV);
            }
            return tipos;
        }

        public static Dictionary<TipoMonta, string> TiposMontaDisponiveis()
        {
            return new Dictionary<TipoMonta, string>
            {
                { TipoMonta.Pequena, "Pequena monta" },
                { TipoMonta.Media, "Média monta" },
                { TipoMonta.Grande, "Grande monta" }
            };
        }

        public static Dictionary<TipoMonta, string> TiposMonta()
        {
            return TiposMontaDisponiveis();
        }
    }
}
