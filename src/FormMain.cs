/*
 * Collects a rule with its bounds, the spy and game wheels, month and in-month filters, an index
 * range, colpi, a last-cases limit and a sort, then searches the shared draw archive and writes a
 * text report. The constructor fills the lists and sets the index bounds from the archive size.
 * Choosing a rule or changing the bounds pushes the bounds into the chosen Regola. btnCerca_Click
 * checks the inputs, builds a StatisticaMetodo, lets Cerca fill its lists and counters, and then
 * Report reads them back. Both methods index casiVincenti by case position, so they must see the
 * same usciteNumerospia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LaRegolaSpia
{
    /// <summary>
    /// The main window: the rule catalogue with its bounds, the archive's state, the search's
    /// inputs and its report.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// The last search's inputs and results; each run of Cerca makes a new one.
        /// </summary>
        internal StatisticaMetodo statistica;

        public FormMain()
        {
            InitializeComponent();

            // The combo holds the Regola objects themselves, so SelectedItem casts straight back
            // to Regola in AggiornaRegola and btnCerca_Click.
            foreach (Regola regola in new Regola.RegoleManager().Regole)
                cmbRegole.Items.Add(regola);
            // Each Ruota value goes into both lists, which lets btnCerca_Click cast the checked
            // items back to Ruota.
            foreach (Ruota ruota in Enum.GetValues(typeof(Ruota)))
            {
                clbRuoteSpia.Items.Add(ruota);
                clbRuoteGioco.Items.Add(ruota);
            }
            for (int mese = 1; mese <= 12; mese++)
                clbMesi.Items.Add(mese);
            for (int indice = 1; indice <= 18; indice++)
                clbIndiciMensili.Items.Add(indice);
            // Index 0 is Ambata. btnCerca_Click adds 1, so Ambata, Ambo and Terno become
            // tipoGiocata 1, 2 and 3: the number of hits a case needs on one wheel in one draw to
            // count as won.
            cmbSorte.SelectedIndex = 0;

            // statiche.archivio is read without a null check, so it must be set before the form is
            // built.
            List<Estrazione> estrazioni = statiche.archivio.Estrazioni;
            if (estrazioni.Count == 0)
                lblArchivio.Text = ArchivioVuoto();
            else
                lblArchivio.Text = "Estrazioni in archivio: " + estrazioni.Count + ", l'ultima del " + estrazioni.Last().Data.ToString("dd/MM/yyyy");
            // Math.Max keeps the maximum at 0 for an empty archive. With 500 draws it is 499, and
            // the end index defaults to the last draw, so the default range covers the whole
            // archive.
            numIdxStart.Maximum = numIdxEnd.Maximum = Math.Max(0, estrazioni.Count - 1);
            numIdxEnd.Value = numIdxEnd.Maximum;

            // Setting the index last raises SelectedIndexChanged, so AggiornaRegola runs once,
            // after every other list is filled. This needs at least one rule in the catalogue.
            cmbRegole.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the chosen rule's bounds and shows its full description.
        /// </summary>
        private void AggiornaRegola(object sender, EventArgs e)
        {
            // The cast yields null while no rule is selected, and a bounds change then does
            // nothing.
            Regola regola = cmbRegole.SelectedItem as Regola;
            if (regola == null)
                return;
            // The current spinner values overwrite the chosen rule's bounds on every change and
            // every rule switch. Nothing checks that the minimum is at most the maximum.
            regola.MinValue = numMinimo.Value;
            regola.MaxValue = numMassimo.Value;
            lblDescrizione.Text = regola.DescrizioneCompleta();
        }

        private void btnCerca_Click(object sender, EventArgs e)
        {
            // The three checks return before a StatisticaMetodo is built, so statistica keeps the
            // previous run.
            if (clbRuoteSpia.CheckedItems.Count == 0)
            {
                txtReport.Text = "Nessuna ruota spia selezionata.";
                return;
            }
            if (clbRuoteGioco.CheckedItems.Count == 0)
            {
                txtReport.Text = "Nessuna ruota di gioco selezionata.";
                return;
            }
            if (statiche.archivio.Estrazioni.Count == 0)
            {
                txtReport.Text = ArchivioVuoto();
                return;
            }

            StatisticaMetodo s = new StatisticaMetodo();
            s.regola = (Regola)cmbRegole.SelectedItem;
            s.tipoRegolaSpia = s.regola.Tipo;
            s.ruoteRicercaSpia.AddRange(clbRuoteSpia.CheckedItems.Cast<Ruota>());
            s.ruoteRicercaGioco.AddRange(clbRuoteGioco.CheckedItems.Cast<Ruota>());
            // An empty month or index list means no filter, because Cerca tests Count > 0 before
            // Contains.
            s.mesiRicercaSpia.AddRange(clbMesi.CheckedItems.Cast<int>());
            s.indiciMensiliRicercaSpia.AddRange(clbIndiciMensili.CheckedItems.Cast<int>());
            // Nothing checks idxStart <= idxEnd. A start past the end leaves the scan empty, and
            // the report then says no case was found.
            s.idxStart = (int)numIdxStart.Value;
            s.idxEnd = (int)numIdxEnd.Value;
            s.numColpi = (int)numColpi.Value;
            s.ultimiCasi = (int)numUltimiCasi.Value;
            s.tipoGiocata = cmbSorte.SelectedIndex + 1;
            statistica = s;

            Cerca(s);
            txtReport.Text = Report(s);
        }

        /// <summary>
        /// Finds the cases where the rule holds on the spy wheels and follows each for numColpi
        /// draws on the game wheels.
        /// </summary>
        private void Cerca(StatisticaMetodo s)
        {
            List<Estrazione> estrazioni = statiche.archivio.Estrazioni;

            // Each draw in the range that passes both filters is tested on every spy wheel. One
            // draw can therefore add several cases, each with colpo 0 and that wheel's numbers.
            for (int idx = s.idxStart; idx <= s.idxEnd; idx++)
            {
                Estrazione estrazione = estrazioni[idx];
                if (s.mesiRicercaSpia.Count > 0 && !s.mesiRicercaSpia.Contains(estrazione.Data.Month))
                    continue;
                if (s.indiciMensiliRicercaSpia.Count > 0 && !s.indiciMensiliRicercaSpia.Contains(estrazione.IndiceMensile))
                    continue;
                foreach (Ruota ruota in s.ruoteRicercaSpia)
                {
                    EstrazioneRuota estrRuota;
                    // A spy wheel missing from a draw is skipped instead of failing.
                    if (estrazione.Ruote.TryGetValue(ruota, out estrRuota) && s.regola.SoddisfattaDa(estrRuota))
                        s.usciteNumerospia.Add(new Sortita(idx, ruota, 0, estrRuota.Numeri));
                }
            }
            // Cases are in draw order, so removing from the front keeps the newest. For example,
            // 30 cases with ultimiCasi 10 drop the first 20. A limit of 0 keeps all of them.
            if (s.ultimiCasi > 0 && s.usciteNumerospia.Count > s.ultimiCasi)
                s.usciteNumerospia.RemoveRange(0, s.usciteNumerospia.Count - s.ultimiCasi);

            foreach (Sortita caso in s.usciteNumerospia)
            {
                Numeri giocata = Giocata(s, caso);
                List<int> numeri = giocata.Elementi;
                int n = numeri.Count;

                List<EsitoNumero> esiti = new List<EsitoNumero>();
                foreach (int numero in numeri)
                {
                    EsitoNumero esito = new EsitoNumero();
                    esiti.Add(esito);
                    // giocate gets one entry per number per case, keyed by the number's text, so
                    // Report can group the same number across cases.
                    s.giocate.Add(new KeyValuePair<string, EsitoNumero>(numero.ToString(), esito));
                }

                List<Abbinamento> abbinamentiCaso = new List<Abbinamento>();
                // Every pair i<j becomes an ambo, so 4 numbers give 6. statisticaAmbi is shared
                // across cases and keyed by the pair's Key, so counts add up over all cases.
                for (int i = 0; i < n; i++)
                    for (int j = i + 1; j < n; j++)
                    {
                        Abbinamento abbinamento = new Abbinamento();
                        abbinamento.giocata = giocata;
                        abbinamento.abbinamento = new Numeri(new List<int>() { numeri[i], numeri[j] });
                        abbinamentiCaso.Add(abbinamento);
                        if (!s.statisticaAmbi.ContainsKey(abbinamento.abbinamento.Key))
                            s.statisticaAmbi.Add(abbinamento.abbinamento.Key, new StatisticaAmbo());
                    }
                if (!s.abbinamentiGiocata.ContainsKey(giocata.Key))
                    s.abbinamentiGiocata.Add(giocata.Key, new List<Abbinamento>());
                s.abbinamentiGiocata[giocata.Key].AddRange(abbinamentiCaso);

                // These are combinations of the giocata's numbers: n=5 gives 10 ambi and 10 terni.
                s.totaleAmbi += n * (n - 1) / 2;
                s.totaleTerni += n * (n - 1) * (n - 2) / 6;

                int colpoVincente = 0;
                // Colpo 1 is the draw right after the case. Following stops at numColpi or at the
                // archive's end, whichever comes first.
                for (int colpo = 1; colpo <= s.numColpi && caso.IndiceEstrazione + colpo < estrazioni.Count; colpo++)
                {
                    int idx = caso.IndiceEstrazione + colpo;
                    foreach (Ruota ruota in s.ruoteRicercaGioco)
                    {
                        EstrazioneRuota estrRuota;
                        if (!estrazioni[idx].Ruote.TryGetValue(ruota, out estrRuota))
                            continue;
                        // usciti keeps the giocata's order and holds only the numbers drawn on
                        // this wheel in this draw.
                        List<int> usciti = numeri.Where(numero => estrRuota.Numeri.Elementi.Contains(numero)).ToList();
                        int h = usciti.Count;
                        if (h == 0)
                            continue;

                        for (int i = 0; i < n; i++)
                            if (usciti.Contains(numeri[i]))
                                esiti[i].sortite.Add(new Sortita(idx, ruota, colpo, new Numeri(new List<int>() { numeri[i] })));
                        foreach (Abbinamento abbinamento in abbinamentiCaso)
                            if (abbinamento.abbinamento.Elementi.All(usciti.Contains))
                            {
                                abbinamento.sortite.Add(new Sortita(idx, ruota, colpo, abbinamento.abbinamento));
                                s.statisticaAmbi[abbinamento.abbinamento.Key].counter++;
                            }

                        // The counts are per wheel per draw. For example, h=3 adds 3 ambate, 3
                        // ambi and 1 terno, plus one terno in lunghetta.
                        s.ambateUscite += h;
                        s.ambiUsciti += h * (h - 1) / 2;
                        s.terniUsciti += h * (h - 1) * (h - 2) / 6;
                        if (h == 2) s.ambiInLunghettaUsciti++;
                        if (h == 3) s.terniInLunghettaUsciti++;
                        if (h == 4) s.quaterneInLunghettaUsciti++;
                        if (h == 5) s.cinquineInLunghettaUsciti++;
                        // colpoVincente keeps the first colpo where any game wheel reaches
                        // tipoGiocata. Counting goes on after the win.
                        if (colpoVincente == 0 && h >= s.tipoGiocata)
                            colpoVincente = colpo;
                    }
                }

                // casiVincenti runs in step with usciteNumerospia, and 0 means not won.
                s.casiVincenti.Add(colpoVincente);
                if (colpoVincente > 0)
                    s.totaliVincenti++;
                int estrazioniDopo = EstrazioniDopo(caso);
                // A case is playable if it won or had all numColpi draws after it. Only the last
                // case's shortfall becomes previsioneInCorso: with numColpi 9 and 4 draws after
                // it, 5 colpi remain.
                if (colpoVincente > 0 || estrazioniDopo >= s.numColpi)
                    s.previsioniGiocabili++;
                else if (caso == s.usciteNumerospia.Last())
                    s.previsioneInCorso = s.numColpi - estrazioniDopo;
            }

            // The pairs are sorted by hit count, highest first. OrderByDescending is stable, so
            // ties keep the dictionary's order.
            s.statAmbiOrdinati = s.statisticaAmbi.OrderByDescending(ambo => ambo.Value.counter).ToList();
        }

        private static string ArchivioVuoto()
        {
            return "L'archivio è vuoto: inserire le estrazioni nel file " + statiche.DBFileName;
        }

        /// <summary>
        /// How many draws the archive holds after a case: the colpi it has been followed for.
        /// </summary>
        private static int EstrazioniDopo(Sortita caso)
        {
            // With 100 draws and a case at index 95, this returns 4.
            return statiche.archivio.Estrazioni.Count - 1 - caso.IndiceEstrazione;
        }

        /// <summary>
        /// A case's giocata: the rule's numbers for a Statica rule, the spy wheel's draw for a
        /// Dinamica one.
        /// </summary>
        private static Numeri Giocata(StatisticaMetodo s, Sortita caso)
        {
            // A Statica rule plays the same numbers in every case, so its numbers recur in giocate
            // and abbinamentiGiocata.
            return s.tipoRegolaSpia == TipoRegola.Statica ? s.regola.Numeri : caso.Numeri;
        }

        private string Report(StatisticaMetodo s)
        {
            List<Estrazione> estrazioni = statiche.archivio.Estrazioni;
            StringBuilder report = new StringBuilder();
            report.AppendLine("Regola: " + s.regola.DescrizioneCompleta());
            report.AppendLine("Ruote spia: " + string.Join(", ", s.ruoteRicercaSpia) + "; ruote di gioco: " + string.Join(", ", s.ruoteRicercaGioco) + "; colpi: " + s.numColpi);
            // With no cases, the report stops after the header lines.
            if (s.usciteNumerospia.Count == 0)
            {
                report.AppendLine("Nessun caso trovato.");
                return report.ToString();
            }

            report.AppendLine();
            report.AppendLine("Casi: " + s.usciteNumerospia.Count);
            for (int i = 0; i < s.usciteNumerospia.Count; i++)
            {
                Sortita caso = s.usciteNumerospia[i];
                Numeri giocata = Giocata(s, caso);
                string esito = "negativo";
                // This repeats Cerca's choice: a win shows its colpo, fewer than numColpi later
                // draws means in corso, and anything else is negativo.
                if (s.casiVincenti[i] > 0)
                    esito = "vincente al colpo " + s.casiVincenti[i];
                else if (EstrazioniDopo(caso) < s.numColpi)
                    esito = "in corso";
                report.AppendLine(estrazioni[caso.IndiceEstrazione].Data.ToString("dd/MM/yyyy") + " " + caso.Ruota + " " + caso.Numeri.Key + " giocata " + giocata.Key + ": " + esito);
            }

            report.AppendLine();
            report.AppendLine("Uscite per numero giocato:");
            // Each number's exits are summed over every case that played it.
            foreach (var numero in s.giocate.GroupBy(g => g.Key))
                report.AppendLine(numero.Key + ": " + numero.Sum(g => g.Value.sortite.Count));

            report.AppendLine();
            report.AppendLine("Casi vincenti: " + s.totaliVincenti + " su " + s.previsioniGiocabili + " previsioni giocabili");
            report.AppendLine("Ambi giocati: " + s.totaleAmbi + ", terni giocati: " + s.totaleTerni);
            report.AppendLine("Ambate uscite: " + s.ambateUscite + ", ambi usciti: " + s.ambiUsciti + ", terni usciti: " + s.terniUsciti);
            report.AppendLine("In lunghetta: ambi " + s.ambiInLunghettaUsciti + ", terni " + s.terniInLunghettaUsciti + ", quaterne " + s.quaterneInLunghettaUsciti + ", cinquine " + s.cinquineInLunghettaUsciti);

            report.AppendLine();
            report.AppendLine("Ambi più usciti:");
            // Only the 10 most frequent ambi from statAmbiOrdinati are listed.
            foreach (KeyValuePair<string, StatisticaAmbo> ambo in s.statAmbiOrdinati.Take(10))
                report.AppendLine(ambo.Key + ": " + ambo.Value.counter);

            report.AppendLine();
            // The current forecast is shown only when licenziato is true; otherwise a notice takes
            // its place.
            if (!statiche.licenziato)
                report.AppendLine("Previsione in corso: richiede una licenza attivata.");
            else if (s.previsioneInCorso > 0)
            {
                Sortita ultimo = s.usciteNumerospia.Last();
                report.AppendLine("Previsione in corso: " + Giocata(s, ultimo).Key + " su " + string.Join(", ", s.ruoteRicercaGioco) + ", colpi rimasti: " + s.previsioneInCorso);
            }
            else
                report.AppendLine("Nessuna previsione in corso.");
            return report.ToString();
        }
    }
}
