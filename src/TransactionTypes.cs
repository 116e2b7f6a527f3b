/*
 * Selects which detail class a Transaction's DetailTran is cast to.
 */
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    public enum TransactionTypes
    {
        Issue = 0,
        CycleCount = 1,
        LocationChange = 2
    }
}
