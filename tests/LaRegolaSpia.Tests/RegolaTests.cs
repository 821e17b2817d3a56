/*
 * Checks Regola on its own: a static rule counts how many of its numbers a wheel's draw holds
 * against MinValue and MaxValue, a dynamic rule takes one value from the draw by a selector, and
 * RegoleManager builds the catalogue.
 */
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace LaRegolaSpia.Tests
{
    public class RegolaTests
    {
        private static EstrazioneRuota Estratti(params int[] numeri)
        {
            return new EstrazioneRuota(new Numeri(numeri.ToList()));
        }

        /// <summary>
        /// Sets both limits on the same Regola before each check, so one object serves several
        /// asserts.
        /// </summary>
        private static bool Soddisfatta(Regola regola, decimal minimo, decimal massimo, EstrazioneRuota estratti)
        {
            regola.MinValue = minimo;
            regola.MaxValue = massimo;
            return regola.SoddisfattaDa(estratti);
        }

        [Fact]
        public void RegolaStatica_ContaGliEstrattiFraIlMinimoEIlMassimo()
        {
            Regola pentagono = new Regola(TipoRegola.Statica, "Pentagono 1", new Numeri(new List<int>() { 1, 19, 37, 55, 73 }));
            EstrazioneRuota dueEstratti = Estratti(1, 19, 40, 50, 60);

            Assert.True(Soddisfatta(pentagono, 0, 0, Estratti(2, 3, 4, 5, 6)));
            // A MaxValue of 0 sets no upper limit: two hits pass with minimum 2 and fail with 3,
            // while maximum 2 admits them and maximum 1 does not.
            Assert.True(Soddisfatta(pentagono, 2, 0, dueEstratti));
            Assert.False(Soddisfatta(pentagono, 3, 0, dueEstratti));
            Assert.True(Soddisfatta(pentagono, 0, 2, dueEstratti));
            Assert.False(Soddisfatta(pentagono, 0, 1, dueEstratti));
        }

        [Theory]
        [InlineData(0, 30, 10, 20, 30, 40, 51)]
        [InlineData(1, 10, 30, 10, 51, 20, 40)]
        [InlineData(2, 51, 30, 10, 51, 20, 40)]
        [InlineData(3, 85, 3, 20, 30, 40, 88)]
        [InlineData(4, 5, 3, 20, 30, 40, 88)]
        [InlineData(5, 39, 60, 50, 10, 5, 4)]
        public void RegolaDinamica_CalcolaIlValoreDelSelettore(int selettore, int valore, params int[] numeri)
        {
            Regola regola = new Regola(TipoRegola.Dinamica, "dinamica", new Numeri(new List<int>() { selettore }));

            // Each row gives selector, expected value and draw; the rule must hold with both
            // limits at that value and fail with both one higher.
            Assert.True(Soddisfatta(regola, valore, valore, Estratti(numeri)));
            Assert.False(Soddisfatta(regola, valore + 1, valore + 1, Estratti(numeri)));
        }

        [Fact]
        public void RegoleManager_CostruisceIlCatalogo()
        {
            List<Regola> regole = new Regola.RegoleManager().Regole;

            // 184 rules: 178 static first, then six dynamic with selectors 5 and 0 to 4, every
            // rule starting with both limits at 0.
            Assert.Equal(184, regole.Count);
            Assert.Equal("Pentagono 1 (1.19.37.55.73)", regole[0].ToString());
            Assert.Equal(178, regole.Count(r => r.Tipo == TipoRegola.Statica));
            Assert.Equal(new[] { 5, 0, 1, 2, 3, 4 }, regole.Skip(178).Select(r => r.Numeri.Elementi.Single()));
            Assert.All(regole, r => Assert.True(r.MinValue == 0 && r.MaxValue == 0));
        }
    }
}
