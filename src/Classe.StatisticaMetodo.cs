/*
 * Gathers the settings and results of one method run as public fields: the rule, index range,
 * number of colpi, wheel and month lists, and counters that all start at zero. Each collection
 * except statAmbiOrdinati is created empty with the object, so entries can be added without a null
 * check.
 */
using System.Collections.Generic;
using LottoLibraryDL;

namespace LaRegolaSpia
{
    class StatisticaMetodo
    {
        public TipoRegola tipoRegolaSpia;
        public Regola regola;
        public int idxStart = 0;
        public int idxEnd = 0;
        public int numColpi = 0;
        public int ultimiCasi = 0;
        public int tipoGiocata = 0;
        public List<Ruota> ruoteRicercaSpia = new List<Ruota>();
        public List<Ruota> ruoteRicercaGioco = new List<Ruota>();
        public List<int> mesiRicercaSpia = new List<int>();
        public List<int> indiciMensiliRicercaSpia = new List<int>();
        public List<Sortita> usciteNumerospia = new List<Sortita>();
        /// <summary>
        /// A list of key/value pairs rather than a dictionary, so it keeps insertion order and
        /// accepts the same key more than once.
        /// </summary>
        public List<KeyValuePair<string, EsitoNumero>> giocate = new List<KeyValuePair<string, EsitoNumero>>();

        // Ambi
        public Dictionary<string, List<Abbinamento>> abbinamentiGiocata = new Dictionary<string, List<Abbinamento>>();
        public Dictionary<string, StatisticaAmbo> statisticaAmbi = new Dictionary<string, StatisticaAmbo>();
        /// <summary>
        /// Starts null, unlike the other collections, so it must be assigned before it is read or
        /// enumerated.
        /// </summary>
        public List<KeyValuePair<string, StatisticaAmbo>> statAmbiOrdinati = null;

        public int totaliVincenti = 0;
        public int totaleAmbi = 0;
        public int totaleTerni = 0;
        public int ambateUscite = 0;
        public int ambiUsciti = 0;
        public int terniUsciti = 0;
        public int ambiInLunghettaUsciti = 0;
        public int terniInLunghettaUsciti = 0;
        public int quaterneInLunghettaUsciti = 0;
        public int cinquineInLunghettaUsciti = 0;
        public int previsioniGiocabili = 0;
        public List<int> casiVincenti = new List<int>();

        public int previsioneInCorso = 0;
        public StatisticaMetodo()
        {
        }
    }
}
