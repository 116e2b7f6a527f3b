/*
 * Holds a cycle count's detail record: expected and counted quantities, a variance, the count's
 * unit of measure and its date, each exposed as a plain get/set property over a private field.
 */
using System;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    /// <summary>
    /// Detail record for a cycle count. FetchCycleCountTransaction casts Transaction.DetailTran to
    /// this type, so a Transaction of type CycleCount must carry one.
    /// </summary>
    public class CycleCountTran : DetailTranBaseClass
    {
        private int _quantityExpected;

        public int QuantityExpected
        {
            get { return _quantityExpected; }
            set { _quantityExpected = value; }
        }

        private int _quantityCounted;

        public int QuantityCounted
        {
            get { return _quantityCounted; }
            set { _quantityCounted = value; }
        }

        /// <summary>
        /// Variance is stored as its own value and not computed here, so the class never keeps it
        /// in step with QuantityExpected and QuantityCounted.
        /// </summary>
        private int _quantityVariance;

        public int QuantityVariance
        {
            get { return _quantityVariance; }
            set { _quantityVariance = value; }
        }

        private String _countUnitOfMeasure;

        public String CountUnitOfMeasure
        {
            get { return _countUnitOfMeasure; }
            set { _countUnitOfMeasure = value; }
        }

        /// <summary>
        /// Until set, this holds DateTime.MinValue, the default for the struct.
        /// </summary>
        private DateTime _dateCounted;

        public DateTime DateCounted
        {
            get { return _dateCounted; }
            set { _dateCounted = value; }
        }
    }
}
