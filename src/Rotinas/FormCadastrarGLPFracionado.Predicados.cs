/*
 * Checks a user or accreditation scope against the inspection held in _inspecao, matching on
 * Codigo instead of object identity.
 */
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarGLPFracionado : FormConfiguracao
    {
        private bool EhInspetorDaInspecao(Usuario usuario)
        {
            // Matching on Codigo means a separately loaded Usuario with the same code still counts
            // as the inspector.
            return usuario.Codigo == _inspecao.Inspetor.Codigo;
        }

        private bool EhResponsavelTecnicoDaInspecao(Usuario usuario)
        {
            return usuario.Codigo == _inspecao.ResponsavelTecnico.Codigo;
        }

        private bool EhEscopoAcreditacaoDaInspecao(EscopoAcreditacao escopo)
        {
            return escopo.Codigo == _inspecao.EscopoAcreditacao.Codigo;
        }
    }
}
