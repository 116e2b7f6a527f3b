/*
 * Holds the fields common to the issue, location-change and cycle-count detail records that a
 * Transaction carries in DetailTran. The tests cast each of those records to this class to read
 * ID, so code that reads detail records without knowing their type can rely on these properties.
 */
using System;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    /// <summary>
    /// Fields shared by every detail record (issue, location change, cycle count) that a
    /// Transaction carries in DetailTran.
    /// </summary>
    public class DetailTranBaseClass
    {
        /// <summary>
        /// Sample data numbers detail IDs one thousand above the owning transaction's ID, so
        /// transaction 2006 carries detail 3006.
        /// </summary>
        private String _id;

        public String ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Repeats the owning batch's ID on the detail record itself.
        /// </summary>
        private String _batchID;

        public String BatchID
        {
            get { return _batchID; }
            set { _batchID = value; }
        }

        private String _tranTypeText;

        public String TranTypeText
        {
            get { return _tranTypeText; }
            set { _tranTypeText = value; }
        }

        private DateTime _tranDttm;

        public DateTime TranDttm
        {
            get { return _tranDttm; }
            set { _tranDttm = value; }
        }

        private String _tranEmployee;

        public String TranEmployee
        {
            get { return _tranEmployee; }
            set { _tranEmployee = value; }
        }

        private String _storeroomID;

        public String StoreroomID
        {
            get { return _storeroomID; }
            set { _storeroomID = value; }
        }

        private String _itemID;

        public String ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        private String _nonDisplayProperty;

        public String NonDisplayProperty
        {
            get { return _nonDisplayProperty; }
            set { _nonDisplayProperty = value; }
        }
    }
}
