using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public enum Certificado
    {
        LaudoSISLIT,
        CIV,
        CIPP
    }

    public enum ResultadoTeste
    {
        APROVADO,
        REPROVADO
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
    }
}
