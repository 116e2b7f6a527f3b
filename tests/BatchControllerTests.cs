/*
 * Calls BatchController actions directly and checks each result's type and payload against the
 * sample data that DataAccess builds. These tests rely on that data's numbering: eleven batches,
 * three transactions per batch, and detail IDs one thousand above transaction IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using kendoBatchHeaderTest.Controllers;
using kendoBatchHeaderTest.Models;
using Xunit;

namespace kendoBatchHeaderTest.Tests
{
    public class BatchControllerTests
    {
        [Fact]
        public void BatchesListsElevenBatchesFrom1000To1010()
        {
            JsonResult result = Assert.IsType<JsonResult>(new BatchController().Batches());
            BatchHeader[] batches = Assert.IsType<BatchHeader[]>(result.Data);
            // Range(1000, 11) gives "1000" through "1010", in order.
            Assert.Equal(Enumerable.Range(1000, 11).Select(i => i.ToString()), batches.Select(b => b.BatchID));
        }

        [Fact]
        public void TransactionsListsTheBatchsOwnTransactions()
        {
            JsonResult result = Assert.IsType<JsonResult>(new BatchController().Transactions("1001"));
            List<Transaction> transactions = Assert.IsType<List<Transaction>>(result.Data);
            // Batches hold consecutive runs of three transactions, so batch 1001 (the second
            // batch) holds 2003 to 2005.
            Assert.Equal(new[] { "2003", "2004", "2005" }, transactions.Select(t => t.TransactionID));
        }

        [Theory]
        [InlineData("2006", TransactionTypes.Issue, typeof(IssueTransaction), "3006")]
        [InlineData("2007", TransactionTypes.LocationChange, typeof(LocationChangeTran), "3007")]
        [InlineData("2008", TransactionTypes.CycleCount, typeof(CycleCountTran), "3008")]
        public void TransactionDetailsAnswersTheMatchingDetail(String tranID, TransactionTypes tranType, Type detailType, String detailID)
        {
            // Batch 1002 holds 2006 to 2008, and each has the detail type that matches the
            // requested tranType.
            JsonResult result = Assert.IsType<JsonResult>(new BatchController().TransactionDetails("1002", tranID, tranType));
            Assert.IsType(detailType, result.Data);
            Assert.Equal(detailID, ((DetailTranBaseClass)result.Data).ID);
        }

        [Fact]
        public void UnknownBatchOrTransactionAnswersNotFound()
        {
            BatchController controller = new BatchController();
            // No batch "999" exists, so DataAccess answers null, which the controller turns into
            // 404.
            Assert.IsType<HttpNotFoundResult>(controller.Transactions("999"));
            // Batch 1002 exists, but transaction 9999 does not, so the lookup still comes back
            // empty.
            Assert.IsType<HttpNotFoundResult>(controller.TransactionDetails("1002", "9999", TransactionTypes.Issue));
        }
    }
}
