/*
 * Checks the lookup rules in DataAccess and the shape of the sample data that CreateBatch builds.
 * Every miss is expected to return null rather than throw, which the controller then turns into
 * 404.
 */
using System;
using System.Linq;
using kendoBatchHeaderTest.Models;
using Xunit;

namespace kendoBatchHeaderTest.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void FetchTransactionCollectionComparesIDsAsExactStrings()
        {
            // " 1000" is expected not to match batch 1000, so IDs are not trimmed before
            // comparison.
            Assert.Null(DataAccess.FetchTransactionCollection(" 1000"));
        }

        [Fact]
        public void EachFetchAnswersNullWhenTranTypeNamesAnotherType()
        {
            // Each transaction exists, but the requested type differs from its own, so each fetch
            // is expected to return null.
            Assert.Null(DataAccess.FetchIssueTransaction("1000", "2000", TransactionTypes.CycleCount));
            Assert.Null(DataAccess.FetchLocationChangeTransaction("1000", "2001", TransactionTypes.Issue));
            Assert.Null(DataAccess.FetchCycleCountTransaction("1000", "2002", TransactionTypes.LocationChange));
        }

        [Fact]
        public void CreateBatchLaysOutIDsAndMatchesEachTypeToItsDetailClass()
        {
            BatchHeader[] batches = DataAccess.CreateBatch();

            BatchHeader last = batches.Last();
            Assert.Equal("1010", last.BatchID);
            Assert.Equal(new[] { "2030", "2031", "2032" }, last.Transactions.Select(t => t.TransactionID));
            // Each detail ID sits one thousand above its transaction ID.
            Assert.Equal(new[] { "3030", "3031", "3032" }, last.Transactions.Select(t => ((DetailTranBaseClass)t.DetailTran).ID));

            foreach (Transaction tran in batches.SelectMany(b => b.Transactions))
            {
                // Maps Issue and LocationChange to their own detail classes; any other type maps
                // to CycleCountTran.
                Type expected = tran.TransactionType == TransactionTypes.Issue ? typeof(IssueTransaction)
                    : tran.TransactionType == TransactionTypes.LocationChange ? typeof(LocationChangeTran)
                    : typeof(CycleCountTran);
                Assert.IsType(expected, tran.DetailTran);
            }
        }

        [Fact]
        public void IDGeneratorCountsUpFrom1000PerInstance()
        {
            IDGenerator generator = new IDGenerator();
            Assert.Equal("1000", generator.ID());
            Assert.Equal("1001", generator.ID());
            // A new generator starts again at 1000, so instances do not share a counter.
            Assert.Equal("1000", new IDGenerator().ID());
        }
    }
}
