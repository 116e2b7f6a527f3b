using System;
using System.Web;
using System.Web.Mvc;
using kendoBatchHeaderTest.Models;

namespace kendoBatchHeaderTest.Controllers
{
    /// <summary>
    /// Answers the grid's data sources as JSON: the batch grid, a batch's expanded detail rows and
    /// the Show Details button. Where DataAccess finds nothing it answers 404, since an empty 200
    /// is not something a grid can read.
    /// </summary>
    public class BatchController : Controller
    {
        public ActionResult Batches()
        {
            return Json(DataAccess.FetchBatchCollection(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult Transactions(string batchID)
        {
            return JsonOrNotFound(DataAccess.FetchTransactionCollection(batchID));
        }

        public ActionResult TransactionDetails(string batchID, string tranID, TransactionTypes tranType)
        {
            Object detailTran;
            switch (tranType)
            {
                case TransactionTypes.Issue:
                    detailTran = DataAccess.FetchIssueTransaction(batchID, tranID, tranType);
                    break;
                case TransactionTypes.LocationChange:
                    detailTran = DataAccess.FetchLocationChangeTransaction(batchID, tranID, tranType);
                    break;
                default:
                    detailTran = DataAccess.FetchCycleCountTransaction(batchID, tranID, tranType);
                    break;
            }
            return JsonOrNotFound(detailTran);
        }

        private ActionResult JsonOrNotFound(Object data)
        {
            if (data == null)
                return HttpNotFound();
            return Json(data, JsonRequestBehavior.AllowGet);
        }
    }
}
