using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.Senatran;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The vehicle of an inspection.
    /// </summary>
    public class InspecaoVeiculo
    {
        /// <summary>
        /// Full vehicle query at SENATRAN (BIN) with the Protótipo scope: prior authorizations and
        /// observations of the chassis.
        /// </summary>
        public static ConsultaVeiculo ObterConsultaBINCSVNovoPrototipo(int codigoEmpresa, int codigoUsuarioPortal, NumeroChassi chassi)
        {
            return new ServicoSenatran().ConsultarVeiculo(codigoEmpresa, codigoUsuarioPortal, chassi);
        }
    }
}
