/*
 * Collects the Sortita entries for one number, in a list created empty with the object.
 */
using System.Collections.Generic;
using LottoLibraryDL;

namespace LaRegolaSpia
{
    class EsitoNumero
    {
        public List<Sortita> sortite = new List<Sortita>();
        public EsitoNumero()
        {
        }
    }
}
