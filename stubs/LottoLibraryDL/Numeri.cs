// Stand-in for the maker's LottoLibraryDL library, which can't be had: a set of lotto numbers.
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    public class Numeri
    {
        public List<int> Elementi { get; set; }

        public Numeri()
        {
            Elementi = new List<int>();
        }

        public Numeri(List<int> elementi)
        {
            Elementi = new List<int>(elementi);
        }

        /// <summary>
        /// The numbers in ascending order joined by '.', e.g. "1.19.37.55.73".
        /// </summary>
        public string Key
        {
            get { return string.Join(".", Elementi.OrderBy(n => n)); }
        }
    }
}
