// Stand-in for the maker's LottoLibraryDL library, which can't be had: the wheels, a draw and an
// outcome.
using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    public enum Ruota
    {
        Bari, Cagliari, Firenze, Genova, Milano, Napoli, Palermo, Roma, Torino, Venezia, Nazionale
    }

    /// <summary>
    /// The numbers drawn on one wheel.
    /// </summary>
    public class EstrazioneRuota
    {
        public Numeri Numeri { get; set; }

        public EstrazioneRuota(Numeri numeri)
        {
            Numeri = numeri;
        }
    }

    /// <summary>
    /// One draw: its date, its place within its month (1 for the month's first draw) and the
    /// numbers of each wheel that it holds.
    /// </summary>
    public class Estrazione
    {
        public DateTime Data { get; set; }
        public int IndiceMensile { get; set; }
        public Dictionary<Ruota, EstrazioneRuota> Ruote { get; } = new Dictionary<Ruota, EstrazioneRuota>();
    }

    /// <summary>
    /// One outcome: the draw's index in the archive, the wheel, the colpo (0 for a case itself)
    /// and the numbers.
    /// </summary>
    public class Sortita
    {
        public int IndiceEstrazione { get; set; }
        public Ruota Ruota { get; set; }
        public int Colpo { get; set; }
        public Numeri Numeri { get; set; }

        public Sortita(int indiceEstrazione, Ruota ruota, int colpo, Numeri numeri)
        {
            IndiceEstrazione = indiceEstrazione;
            Ruota = ruota;
            Colpo = colpo;
            Numeri = numeri;
        }
    }
}
