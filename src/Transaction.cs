/*
 * Describes one entry in a batch: its ID, owning batch, type, posting message and a type-specific
 * detail object. The detail is held as Object, so readers cast it according to TransactionType.
 */
using System;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    public class Transaction
    {
        private String _tranID;

        public String TransactionID
        {
            get { return _tranID; }
            set { _tranID = value; }
        }

        private String _batchID;

        public String BatchID
        {
            get { return _batchID; }
            set { _batchID = value; }
        }

        private TransactionTypes _tranType;

        public TransactionTypes TransactionType
        {
            get { return _tranType; }
            set { _tranType = value; }
        }

        private String _postingMessage;

        public String PostingMessage
        {
            get { return _postingMessage; }
            set { _postingMessage = value; }
        }

        /// <summary>
        /// Nothing here ties this to TransactionType; a mismatched pair makes the later cast throw.
        /// </summary>
        private Object _detailTran;

        public Object DetailTran
        {
            get { return _detailTran; }
            set { _detailTran = value; }
        }
    }
}
