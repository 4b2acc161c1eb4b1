using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.Senatran;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Reception of vehicles for inspection.
    /// </summary>
    public static class Recepcao
    {
        /// <summary>
        /// Inspection scopes that SENATRAN authorizes for the chassis.
        /// </summary>
        public static EscoposAutorizados ListarEscoposInspecaoAutorizados(NumeroChassi chassi)
        {
            return new ServicoSenatran().ListarEscoposAutorizados(chassi);
        }
    }
}
