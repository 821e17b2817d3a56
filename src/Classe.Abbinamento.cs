/*
 * Holds one pairing: the played Numeri, the paired Numeri, and their Sortita list.
 */
using System.Collections.Generic;
using LottoLibraryDL;

namespace LaRegolaSpia
{
    class Abbinamento
    {
        public Numeri giocata;
        public Numeri abbinamento;
        public List<Sortita> sortite = new List<Sortita>();
        public Abbinamento()
        { }
    }
}
