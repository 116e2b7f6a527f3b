using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;

namespace kendoBatchHeaderTest.Models
{
    /// <summary>
    /// Serves sample batches built in memory. Every fetch rebuilds the full set through
    /// CreateBatch, so changes made to returned objects are not kept between calls.
    /// </summary>
    public static class DataAccess
    {

        public static BatchHeader[] FetchBatchCollection()
        {
            return CreateBatch();
        }

        public static List<Transaction> FetchTransactionCollection(string batchID)
        {
            // this method is called when the child ("detail") grid rows are expanded to show details
            // you would typically fetch transactions from the DB for the specified batch ID here and return them for display
            BatchHeader[] batchCollection = CreateBatch();
            foreach (BatchHeader batch in batchCollection)
            {
                if (batch.BatchID == batchID)
                    return batch.Transactions;
            }

            // Returns null rather than an empty list when no batch has this ID. IDs compare as
            // exact strings, so "1000" matches but " 1000" does not.
            return null;
        }

        /// <summary>
        /// Returns null if the batch or transaction is not found, or if tranType is not Issue.
        /// tranType must agree with the stored transaction: passing Issue with a cycle count's ID
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static IssueTransaction FetchIssueTransaction(string batchID, string tranID, TransactionTypes tranType)
        {
            // this method is called when the (new) Show Details button is clicked to fetch the specific details for the selected transaction
            // I have faked the presence of a server-side query here
            // you would typically fetch transactions from the DB for the specified batch and transaction ID's here and return them for display
            BatchHeader[] batchCollection = CreateBatch();
            foreach (BatchHeader batch in batchCollection)
            {
                if (batch.BatchID == batchID)
                {
                    foreach (Transaction tran in batch.Transactions)
                    {
                        if (tran.TransactionID == tranID)
                        {
                            if (tranType == TransactionTypes.Issue)
                            {
                                return (IssueTransaction)tran.DetailTran;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as FetchIssueTransaction, for cycle counts. Any tranType other than
        /// CycleCount returns null, and a mismatch with the stored detail type makes the cast
        /// throw.
        /// </summary>
        public static CycleCountTran FetchCycleCountTransaction(string batchID, string tranID, TransactionTypes tranType)
        {
            // this method is called when the (new) Show Details button is clicked to fetch the specific details for the selected transaction
            // I have faked the presence of a server-side query here
            // you would typically fetch transactions from the DB for the specified batch and transaction ID's here and return them for display
            BatchHeader[] batchCollection = CreateBatch();
            foreach (BatchHeader batch in batchCollection)
            {
                if (batch.BatchID == batchID)
                {
                    foreach (Transaction tran in batch.Transactions)
                    {
                        if (tran.TransactionID == tranID)
                        {
                            if (tranType == TransactionTypes.CycleCount)
                            {
                                return (CycleCountTran)tran.DetailTran;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as FetchIssueTransaction, for location changes. Any tranType other than
        /// LocationChange returns null, and a mismatch with the stored detail type makes the cast
        /// throw.
        /// </summary>
        public static LocationChangeTran FetchLocationChangeTransaction(string batchID, string tranID, TransactionTypes tranType)
        {
            // this method is called when the (new) Show Details button is clicked to fetch the specific details for the selected transaction
            // I have faked the presence of a server-side query here
            // you would typically fetch transactions from the DB for the specified batch and transaction ID's here and return them for display
            BatchHeader[] batchCollection = CreateBatch();
            foreach (BatchHeader batch in batchCollection)
            {
                if (batch.BatchID == batchID)
                {
                    foreach (Transaction tran in batch.Transactions)
                    {
                        if (tran.TransactionID == tranID)
                        {
                            if (tranType == TransactionTypes.LocationChange)
                            {
                                return (LocationChangeTran)tran.DetailTran;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies each item's public properties into one row of dt, with columns in
        /// pType.GetProperties() order. A null dt does nothing. Columns are built only for an empty
        /// table, so a table that already has columns must list them in that same order and type,
        /// or values land in the wrong columns.
        /// </summary>
        private static void ObjectToDataTable(ref DataTable dt, IEnumerable<DetailTranBaseClass> soaRespList, Type pType, string pTableName)
        {
            PropertyInfo[] properties = pType.GetProperties();
            try
            {
                if (dt != null)
                {
                    dt.TableName = pTableName;
                    if (dt.Columns.Count == 0)
                    {
                        foreach (PropertyInfo pInfo in properties)
                        {
                            dt.Columns.Add(pInfo.Name, pInfo.PropertyType);
                        }
                    }

                    using (IEnumerator<DetailTranBaseClass> enumerator = soaRespList.GetEnumerator())
                    {
                        object theItem;
                        while (enumerator.MoveNext())
                        {
                            theItem = enumerator.Current;

                            object[] rowValues = new object[properties.Length];

                            for (int i = 0; i <= rowValues.Length - 1; i++)
                            {
                                // Each item must be pType or a subtype; otherwise InvokeMember
                                // throws for the missing property.
                                rowValues[i] = pType.InvokeMember(properties[i].Name, System.Reflection.BindingFlags.GetProperty, null, theItem, new object[0]);
                            }

                            // Passing true accepts changes, so loaded rows come in as Unchanged
                            // rather than Added.
                            dt.LoadDataRow(rowValues, true);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string GenerateID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Builds 11 batches, because the do-while runs for counts 0 through 10. Batch IDs run 1000
        /// to 1010, transaction IDs start at 2000 and detail IDs start at 3000.
        /// </summary>
        public static BatchHeader[] CreateBatch()
        {
            int batchIdStartValue = 1000;
            int tranIdStartValue = 2000;
            int detailTranIdStartValue = 3000;

            List<BatchHeader> batchCollection = new List<BatchHeader>();
            int batchIdIncrementValue = 0;
            do
            {
                BatchHeader batchHeader = CreateBatchHeader(batchIdStartValue, tranIdStartValue, detailTranIdStartValue);
                batchCollection.Add(batchHeader);
                // Each batch takes start, start+1 and start+2 for its three transactions and
                // details, so stepping by 3 keeps every ID unique. Batch 1001 gets transactions
                // 2003 to 2005 and details 3003 to 3005; the last batch, 1010, gets 2030 to 2032.
                detailTranIdStartValue += 3;
                tranIdStartValue += 3;
                batchIdStartValue += 1;
                batchIdIncrementValue += 1;
            } while (batchIdIncrementValue < 11);

            return batchCollection.ToArray();
        }

        /// <summary>
        /// Builds one batch with one transaction of each type, added in the order issue, location
        /// change, cycle count. Each Transaction's TransactionType must match the class held in
        /// DetailTran, because the Fetch methods cast by type.
        /// </summary>
        private static BatchHeader CreateBatchHeader(int batchIdStartValue, int tranIdStartValue, int detailTranIdStartValue)
        {
            BatchHeader batchHeader = new BatchHeader();
            batchHeader.BatchID = batchIdStartValue.ToString();
            batchHeader.Created_DTTM = new DateTime(2014, 01, 13);
            batchHeader.PostingStatus = "Incomplete";

            // create a sample "Issue Transaction" object
            IssueTransaction issueTran = new IssueTransaction();           
            // The detail ID offsets +0, +1 and +2 line up with the transaction ID offsets used
            // below.
            issueTran.ID = detailTranIdStartValue.ToString();
            issueTran.BatchID = batchHeader.BatchID;
            // The TranTypeText strings spell the TransactionTypes member names.
            issueTran.TranTypeText = "Issue";
            issueTran.TranDttm = new DateTime(2014, 01, 11);
            issueTran.TranEmployee = "Storeperson, John Q.";
            issueTran.StoreroomID = "Main";
            issueTran.ItemID = "1234 - Valve, Gate, 6 inch";
            issueTran.IssuedToEmployee = "Technician, Robert E.";
            issueTran.QuantityIssued = 10;
            issueTran.IssueUnitOfMeasure = "each";
            issueTran.IssueValue = 2529.67;
            issueTran.WorkOrderID = "123456789";
            issueTran.EntityID = "V500";
            issueTran.NonDisplayProperty = "Do not display this property";
            Transaction issueTransaction = new Transaction();
            issueTransaction.TransactionID = tranIdStartValue.ToString();
            issueTransaction.BatchID = batchHeader.BatchID;
            issueTransaction.TransactionType = TransactionTypes.Issue;
            issueTransaction.PostingMessage = "Pending";
            issueTransaction.DetailTran = issueTran;

            // create a sample "Location Change Transaction" object
            LocationChangeTran locChgTran = new LocationChangeTran();
            locChgTran.ID = (detailTranIdStartValue + 1).ToString();
            locChgTran.BatchID = batchHeader.BatchID;
            locChgTran.TranTypeText = "LocationChange";
            locChgTran.TranDttm = new DateTime(2014, 01, 11);
            locChgTran.TranEmployee = "Storeperson, Suzie Q.";
            locChgTran.StoreroomID = "Main";
            locChgTran.ItemID = "1256 - Tubing, Roll, Brass, 3/4 inch";
            locChgTran.OldPrimaryLocation = "A-01-01";
            locChgTran.NewPrimaryLocation = "B-02-02";
            locChgTran.OldSecondaryLocation = "C-01-01";
            locChgTran.NewSecondaryLocation = "D-02-02";
            locChgTran.OldTertiaryLocation = "E-01-01";
            locChgTran.NewTertiaryLocation = "F-02-02";
            locChgTran.NonDisplayProperty = "Do not display this property";
            Transaction locChangeTransaction = new Transaction();
            locChangeTransaction.TransactionID = (tranIdStartValue + 1).ToString();
            locChangeTransaction.BatchID = batchHeader.BatchID;
            locChangeTransaction.TransactionType = TransactionTypes.LocationChange;
            locChangeTransaction.PostingMessage = "Unexpected error xyz occurred during posting attempt";
            locChangeTransaction.DetailTran = locChgTran;

            // create a sample "Cycle Count Transaction" object
            CycleCountTran cycleCountTran = new CycleCountTran();
            cycleCountTran.ID = (detailTranIdStartValue + 2).ToString();
            cycleCountTran.BatchID = batchHeader.BatchID;
            cycleCountTran.TranTypeText = "CycleCount";
            cycleCountTran.TranDttm = new DateTime(2014, 01, 11);
            cycleCountTran.TranEmployee = "Storeperson, Eric R.";
            cycleCountTran.StoreroomID = "Main";
            cycleCountTran.ItemID = "1247 - Lubricant, Motor Oil, SAE 10W-30, 32 oz.";
            cycleCountTran.QuantityExpected = 24;
            cycleCountTran.QuantityCounted = 20;
            // Set by hand to expected minus counted, 24 - 20 = 4. It is not computed, so change
            // all three values together.
            cycleCountTran.QuantityVariance = 4;
            cycleCountTran.CountUnitOfMeasure = "case";
            cycleCountTran.DateCounted = new DateTime(2014, 01, 10);
            cycleCountTran.NonDisplayProperty = "Do not display this property";
            Transaction cycleCountTransaction = new Transaction();
            cycleCountTransaction.TransactionID = (tranIdStartValue + 2).ToString();
            cycleCountTransaction.BatchID = batchHeader.BatchID;
            cycleCountTransaction.TransactionType = TransactionTypes.CycleCount;
            cycleCountTransaction.PostingMessage = "Failed validation before posting";
            cycleCountTransaction.DetailTran = cycleCountTran;

            // add the three sample transactions to this batch
            batchHeader.Transactions.Add(issueTransaction);
            batchHeader.Transactions.Add(locChangeTransaction);
            batchHeader.Transactions.Add(cycleCountTransaction);

            return batchHeader;
        }

    }
}
