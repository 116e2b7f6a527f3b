using System;
using System.Collections.Generic;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    /// <summary>
    /// One batch of transactions awaiting posting. Transactions starts as an empty list, so
    /// CreateBatchHeader can add to it straight away.
    /// </summary>
    public class BatchHeader
    {
        private String _batchID;

        public String BatchID
        {
            get { return _batchID; }
            set { _batchID = value; }
        }

        private DateTime _created_DTTM;

        public DateTime Created_DTTM
        {
            get { return _created_DTTM; }
            set { _created_DTTM = value; }
        }

        private String _postingStatus;

        public String PostingStatus
        {
            get { return _postingStatus; }
            set { _postingStatus = value; }
        }

        private List<Transaction> _transactions = new List<Transaction>();

        public List<Transaction> Transactions
        {
            get { return _transactions; }
            set { _transactions = value; }
        }
    }
}
