// Stand-in for the maker's LottoLibraryDL library, which can't be had: the archive of draws, read
// from a text file with a line for each wheel of a draw:
// yyyy/MM/dd<TAB>CODE<TAB>n1<TAB>n2<TAB>n3<TAB>n4<TAB>n5, codes BA CA FI GE MI NA PA RM TO VE RN.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LottoLibraryDL
{
    public class ArchivioEstrazioni
    {
        private static readonly string[] codiciRuote = { "BA", "CA", "FI", "GE", "MI", "NA", "PA", "RM", "TO", "VE", "RN" };

        /// <summary>
        /// The draws in date order.
        /// </summary>
        public List<Estrazione> Estrazioni { get; } = new List<Estrazione>();

        /// <summary>
        /// A missing file gives an empty archive; with creaSeMancante it also creates the folder
        /// and an empty file, so the user finds where the archive goes.
        /// </summary>
        public ArchivioEstrazioni(string nomeFile, bool creaSeMancante)
        {
            if (!File.Exists(nomeFile))
            {
                if (creaSeMancante)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(nomeFile));
                    File.WriteAllText(nomeFile, "");
                }
                return;
            }

            Dictionary<DateTime, Estrazione> perData = new Dictionary<DateTime, Estrazione>();
            foreach (string riga in File.ReadAllLines(nomeFile))
            {
                if (riga.Trim().Length == 0)
                    continue;
                string[] campi = riga.Trim().Split('\t');
                DateTime data = DateTime.ParseExact(campi[0], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                Estrazione estrazione;
                if (!perData.TryGetValue(data, out estrazione))
                {
                    estrazione = new Estrazione { Data = data };
                    perData.Add(data, estrazione);
                }
                Ruota ruota = (Ruota)Array.IndexOf(codiciRuote, campi[1]);
                estrazione.Ruote[ruota] = new EstrazioneRuota(new Numeri(campi.Skip(2).Take(5).Select(int.Parse).ToList()));
            }

            foreach (Estrazione estrazione in perData.Values.OrderBy(e => e.Data))
            {
                Estrazione precedente = Estrazioni.LastOrDefault();
                bool stessoMese = precedente != null && precedente.Data.Year == estrazione.Data.Year && precedente.Data.Month == estrazione.Data.Month;
                estrazione.IndiceMensile = stessoMese ? precedente.IndiceMensile + 1 : 1;
                Estrazioni.Add(estrazione);
            }
        }
    }
}
