/*
 * Holds the header fields of a returning record in twenty private fields, each behind a public
 * property that reads or writes it directly with no validation. Beside the operator and approval
 * fields it carries a supplier id, a tax amount and a reconciliation flag, and
 * SaveAndApproveSupplierDeliveryReturningRequest holds one together with its detail list.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class Returning
    {
        private string id;
        private string type;
        private string branchId;
        private string voucherId;
        private string supplierId;
        private string reasonId;
        /// <summary>
        /// Amount and TaxAmt are the two numeric fields and both start at 0.0; nothing in this
        /// class ties one to the other, so a caller that changes one must update the other itself.
        /// </summary>
        private double amount = 0.0;
        private string saleWay;
        private double taxAmt = 0.0;
        private string payDate;
        private string salesMan;
        private string operId;
        private string operDate;
        private string operBranchId;
        private string approveDate;
        private string approveOper;
        private string approveFlag;
        private string reconciliationFlag;
        private string stageId;
        private string memo;

        public string Id { get => id; set => id = value; }

        public string Type { get => type; set => type = value; }

        public string BranchId { get => branchId; set => branchId = value; }

        public string VoucherId { get => voucherId; set => voucherId = value; }

        public string SupplierId { get => supplierId; set => supplierId = value; }

        public string ReasonId { get => reasonId; set => reasonId = value; }

        public double Amount { get => amount; set => amount = value; }

        public string SaleWay { get => saleWay; set => saleWay = value; }

        public double TaxAmt { get => taxAmt; set => taxAmt = value; }

        public string PayDate { get => payDate; set => payDate = value; }

        public string SalesMan { get => salesMan; set => salesMan = value; }

        public string OperId { get => operId; set => operId = value; }

        public string OperDate { get => operDate; set => operDate = value; }

        public string OperBranchId { get => operBranchId; set => operBranchId = value; }

        public string ApproveDate { get => approveDate; set => approveDate = value; }

        public string ApproveOper { get => approveOper; set => approveOper = value; }

        /// <summary>
        /// Flags are plain strings, so any text, null included, is accepted and returned exactly as
        /// given.
        /// </summary>
        public string ApproveFlag { get => approveFlag; set => approveFlag = value; }

        public string ReconciliationFlag { get => reconciliationFlag; set => reconciliationFlag = value; }

        public string StageId { get => stageId; set => stageId = value; }

        public string Memo { get => memo; set => memo = value; }
    }
}
