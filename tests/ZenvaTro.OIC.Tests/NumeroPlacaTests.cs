/*
 * Checks which plate strings NumeroPlaca.Validar accepts, and how a plate made from null, string
 * conversion and comparison behave.
 */
using Xunit;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Tests
{
    public class NumeroPlacaTests
    {
        [Fact]
        public void AceitaOsFormatosAntigoEMercosulERecusaOsDemais()
        {
            Assert.True(NumeroPlaca.Validar("ABC1234"));
            // Lowercase input and a letter in the fifth position are both accepted.
            Assert.True(NumeroPlaca.Validar("abc1d23"));
            Assert.False(NumeroPlaca.Validar("AB12345"));
            Assert.False(NumeroPlaca.Validar("ABCD123"));
            // Wrong lengths fail, whether six or eight characters.
            Assert.False(NumeroPlaca.Validar("ABC123"));
            Assert.False(NumeroPlaca.Validar("ABC12345"));
            Assert.False(NumeroPlaca.Validar(null));
        }

        [Fact]
        public void PlacaNulaEVaziaEComparaPeloValor()
        {
            NumeroPlaca nenhuma = null;
            NumeroPlaca placa = "ABC1234";

            // A plate assigned from null reads as empty and converts back to null.
            Assert.True(nenhuma.Vazio);
            Assert.Null((string)nenhuma);
            Assert.True(nenhuma == null);
            Assert.True(placa != null);
            Assert.True(placa == "ABC1234");
            Assert.Equal("ABC1234", placa.Valor);
        }
    }
}
