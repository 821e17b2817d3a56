/*
 * Holds one integer counter for an ambo statistic, starting at zero.
 */
using LottoLibraryDL;

namespace LaRegolaSpia
{
    class StatisticaAmbo
    {
        public int counter;
        public StatisticaAmbo()
        { }
    }
}
