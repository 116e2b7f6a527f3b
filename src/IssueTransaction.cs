/*
 * Carries the issue-specific details of a transaction: quantity and unit, recipient, work order,
 * entity and value, on top of the members inherited from DetailTranBaseClass. Instances sit in
 * Transaction.DetailTran and are recovered by a cast when the transaction type is Issue.
 */
using System;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    public class IssueTransaction : DetailTranBaseClass
    {
        private int _quantityIssued;              // explicit private field

        public int QuantityIssued
        {
            get { return _quantityIssued; }
            set { _quantityIssued = value; }
        }

        private String _issueUnitOfMeasure;

        public String IssueUnitOfMeasure
        {
            get { return _issueUnitOfMeasure; }
            set { _issueUnitOfMeasure = value; }
        }

        private String _issuedToEmployee;

        public String IssuedToEmployee
        {
            get { return _issuedToEmployee; }
            set { _issuedToEmployee = value; }
        }

        private String _workOrderID;

        public String WorkOrderID
        {
            get { return _workOrderID; }
            set { _workOrderID = value; }
        }

        private String _entityID;

        public String EntityID
        {
            get { return _entityID; }
            set { _entityID = value; }
        }

        /// <summary>
        /// Held as a double, so a decimal amount like 2529.67 is stored approximately, not exactly.
        /// </summary>
        private Double _issueValue;

        public Double IssueValue
        {
            get { return _issueValue; }
            set { _issueValue = value; }
        }
    }
}
