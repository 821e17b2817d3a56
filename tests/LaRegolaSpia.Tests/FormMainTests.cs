/*
 * Drives the main window through its named controls. Each test writes an archive to a fresh temp
 * file, loads it into statiche and opens FormMain, then sets the rule, limits and wheels, clicks
 * search, and checks the report text and the statistics the form keeps. The six dates of the
 * shared archive give draw indices 0 to 5, and monthly indices 1 for 30/12 and 1 to 5 across
 * January.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using Xunit;

// The tests share statiche and open windows: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LaRegolaSpia.Tests
{
    public class FormMainTests
    {
        // Pentagono 1 (1.19.37.55.73) holds at least twice on Bari at 0, 1 and 4.
        private const string Archivio =
            "2025/12/30\tBA\t1\t19\t2\t3\t4\n2025/12/30\tNA\t5\t6\t7\t8\t9\n" +
            "2026/01/02\tBA\t1\t19\t40\t50\t60\n2026/01/02\tNA\t2\t3\t4\t5\t6\n" +
            "2026/01/05\tBA\t10\t11\t12\t13\t14\n2026/01/05\tNA\t1\t55\t73\t80\t81\n" +
            "2026/01/07\tBA\t37\t20\t21\t22\t23\n2026/01/07\tNA\t1\t2\t3\t4\t5\n" +
            "2026/01/09\tBA\t55\t73\t30\t31\t32\n2026/01/09\tNA\t7\t8\t9\t10\t11\n" +
            "2026/01/12\tBA\t40\t41\t42\t43\t44\n2026/01/12\tNA\t19\t45\t46\t47\t48\n";

        /// <summary>
        /// Each call gets its own Guid-named file, so no test rereads another's archive; the
        /// empty-archive checks look for this path in the window.
        /// </summary>
        private static FormMain Apri(string archivio)
        {
            statiche.DBFileName = Path.Combine(Path.GetTempPath(), "archivio_test_" + Guid.NewGuid() + ".txt");
            File.WriteAllText(statiche.DBFileName, archivio);
            statiche.archivio = new ArchivioEstrazioni(statiche.DBFileName, false);
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Indexing Controls by key matches only a direct child's Name; a missing name yields null,
        /// which the cast passes on.
        /// </summary>
        private static T Controllo<T>(FormMain form, string nome) where T : Control
        {
            return (T)form.Controls[nome];
        }

        /// <summary>
        /// The trailing space in names such as "Pentagono 1 " keeps the prefix from matching a
        /// longer name with the same start; no match gives index -1. Wheels are checked by enum
        /// value, so the list items must follow Ruota's order.
        /// </summary>
        private static void Imposta(FormMain form, string regola, int minimo, Ruota[] spia, Ruota[] gioco)
        {
            ComboBox regole = Controllo<ComboBox>(form, "cmbRegole");
            regole.SelectedIndex = regole.Items.Cast<Regola>().ToList().FindIndex(r => r.ToString().StartsWith(regola));
            Controllo<NumericUpDown>(form, "numMinimo").Value = minimo;
            foreach (Ruota ruota in spia)
                Controllo<CheckedListBox>(form, "clbRuoteSpia").SetItemChecked((int)ruota, true);
            foreach (Ruota ruota in gioco)
                Controllo<CheckedListBox>(form, "clbRuoteGioco").SetItemChecked((int)ruota, true);
        }

        /// <summary>
        /// PerformClick runs the handler before returning, so the text read is this search's
        /// report.
        /// </summary>
        private static string Cerca(FormMain form)
        {
            Controllo<Button>(form, "btnCerca").PerformClick();
            return Controllo<TextBox>(form, "txtReport").Text;
        }

        [Fact]
        public void Finestra_MostraArchivioERegolaScelta()
        {
            using (FormMain form = Apri(Archivio))
            {
                Assert.Equal("Estrazioni in archivio: 6, l'ultima del 12/01/2026", Controllo<Label>(form, "lblArchivio").Text);
                Imposta(form, "Esagono 1 ", 2, new Ruota[0], new Ruota[0]);
                Controllo<NumericUpDown>(form, "numMassimo").Value = 3;
                Assert.Equal("Esagono 1 (1.16.31.46.61.76) minimo: 2 massimo: 3", Controllo<Label>(form, "lblDescrizione").Text);
            }
            using (FormMain form = Apri(""))
                Assert.Contains(statiche.DBFileName, Controllo<Label>(form, "lblArchivio").Text);
        }

        [Fact]
        public void Cerca_SeguiICasiSulleRuoteDiGioco()
        {
            using (FormMain form = Apri(Archivio))
            {
                Imposta(form, "Pentagono 1 ", 2, new[] { Ruota.Bari }, new[] { Ruota.Bari, Ruota.Napoli });
                // Starting at index 1 drops the 30/12 case, leaving the cases at 02/01 and 09/01.
                Controllo<NumericUpDown>(form, "numIdxStart").Value = 1;
                Controllo<NumericUpDown>(form, "numColpi").Value = 2;
                Controllo<ComboBox>(form, "cmbSorte").SelectedIndex = 2;
                string report = Cerca(form);

                StatisticaMetodo s = form.statistica;
                Assert.Equal(new[] { 1, 4 }, s.usciteNumerospia.Select(c => c.IndiceEstrazione));
                // One entry per case: the 02/01 case wins at colpo 1, when Napoli draws 1, 55 and
                // 73 on 05/01; the 09/01 case has only 12/01 after it and stays in progress.
                Assert.Equal(new[] { 1, 0 }, s.casiVincenti);
                Assert.Equal(1, s.totaliVincenti);
                Assert.Equal(1, s.previsioniGiocabili);
                Assert.Equal(1, s.previsioneInCorso);
                // The expected 20 is two game wheels times the ten pairs, and the ten triples, of
                // five numbers.
                Assert.Equal(20, s.totaleAmbi);
                Assert.Equal(20, s.totaleTerni);
                // Ambate: 3 on Napoli on 05/01, 2 on 07/01 (Bari 37, Napoli 1) and 1 on 12/01
                // (Napoli 19) make 6; Napoli's three numbers give 3 ambi, first 1.55, and 1 terno.
                Assert.Equal(new[] { 6, 3, 1, 0, 1 }, new[] { s.ambateUscite, s.ambiUsciti, s.terniUsciti, s.ambiInLunghettaUsciti, s.terniInLunghettaUsciti });
                Assert.Equal(10, s.giocate.Count);
                Assert.Equal(2, s.giocate[0].Value.sortite.Count);
                Assert.Equal("1.55", s.statAmbiOrdinati[0].Key);
                Assert.Equal(1, s.statAmbiOrdinati[0].Value.counter);
                Assert.Contains("02/01/2026 Bari 1.19.40.50.60 giocata 1.19.37.55.73: vincente al colpo 1", report);
                Assert.Contains("09/01/2026 Bari 30.31.32.55.73 giocata 1.19.37.55.73: in corso", report);
                string previsione = report.Substring(report.IndexOf("Previsione in corso"));
                Assert.Contains("licenza", previsione);
                Assert.DoesNotContain("1.19.37.55.73", previsione);
            }
        }

        [Fact]
        public void Cerca_RegolaDinamicaGiocaIlCaso()
        {
            using (FormMain form = Apri(Archivio))
            {
                // Only Napoli's 05/01 draw (1 55 73 80 81) reaches 80, so its own five numbers
                // become the single play on Bari.
                Imposta(form, "Il maggiore", 80, new[] { Ruota.Napoli }, new[] { Ruota.Bari });
                Cerca(form);

                StatisticaMetodo s = form.statistica;
                Assert.Equal(new[] { "1", "55", "73", "80", "81" }, s.giocate.Select(g => g.Key));
                Assert.Equal(10, s.abbinamentiGiocata["1.55.73.80.81"].Count);
                // Bari draws none of them on 07/01 and 55 and 73 on 09/01, the second colpo.
                Assert.Equal(new[] { 2 }, s.casiVincenti);
            }
        }

        [Fact]
        public void Cerca_FiltraMesiEstrazioniDelMeseEUltimiCasi()
        {
            using (FormMain form = Apri(Archivio))
            {
                Imposta(form, "Pentagono 1 ", 2, new[] { Ruota.Bari }, new[] { Ruota.Napoli });
                CheckedListBox mesi = Controllo<CheckedListBox>(form, "clbMesi");
                CheckedListBox indici = Controllo<CheckedListBox>(form, "clbIndiciMensili");

                mesi.SetItemChecked(11, true);
                Cerca(form);
                Assert.Equal(new[] { 0 }, form.statistica.usciteNumerospia.Select(c => c.IndiceEstrazione));

                mesi.SetItemChecked(11, false);
                // Item 11 keeps only the 30/12 case; item 3 keeps only 09/01, the one case that is
                // its month's fourth draw.
                indici.SetItemChecked(3, true);
                Cerca(form);
                Assert.Equal(new[] { 4 }, form.statistica.usciteNumerospia.Select(c => c.IndiceEstrazione));

                indici.SetItemChecked(3, false);
                // Unfiltered, the cases are 0, 1 and 4; keeping the last two leaves 1 and 4.
                Controllo<NumericUpDown>(form, "numUltimiCasi").Value = 2;
                Cerca(form);
                Assert.Equal(new[] { 1, 4 }, form.statistica.usciteNumerospia.Select(c => c.IndiceEstrazione));
            }
        }

        [Fact]
        public void Cerca_SenzaRuoteOArchivioLoScriveNelReport()
        {
            using (FormMain form = Apri(Archivio))
            {
                // A fresh form has no wheel checked, so the spy-wheel check comes first and is the
                // whole report.
                Assert.Equal("Nessuna ruota spia selezionata.", Cerca(form));
                Imposta(form, "Pentagono 1 ", 2, new[] { Ruota.Bari }, new Ruota[0]);
                Assert.Equal("Nessuna ruota di gioco selezionata.", Cerca(form));
                Assert.Null(form.statistica);
            }
            // An empty file still loads as an empty archive, and the search says so.
            using (FormMain form = Apri(""))
            {
                Imposta(form, "Pentagono 1 ", 2, new[] { Ruota.Bari }, new[] { Ruota.Bari });
                Assert.Contains("vuoto", Cerca(form));
            }
        }
    }
}
