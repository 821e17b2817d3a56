using System;

namespace LaRegolaSpia
{
    static class utility
    {
        /// <summary>
        /// The larger less the smaller.
        /// </summary>
        public static int GetDistanza(int a, int b)
        {
            return Math.Max(a, b) - Math.Min(a, b);
        }

        /// <summary>
        /// The distance the short way round the circle of 1 to 90.
        /// </summary>
        public static int GetDistanzaCiclometrica(int a, int b)
        {
            int distanza = Math.Abs(a - b);
            return distanza > 45 ? 90 - distanza : distanza;
        }

        /// <summary>
        /// The sum, less 90 where it is over 90: 60 and 50 give 20.
        /// </summary>
        public static int SommaNovanta(int a, int b)
        {
            int somma = a + b;
            return somma > 90 ? somma - 90 : somma;
        }
    }
}
