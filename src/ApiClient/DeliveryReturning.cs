/*
 * Holds the header fields of a delivery returning record as a mutable data object: seventeen
 * private fields, each exposed through a public property whose getter and setter read and write
 * that field with no checks. It has no behaviour of its own;
 * SaveAndApproveDeliveryReturningRequest holds one alongside its detail list.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class DeliveryReturning
    {
        private string id;
        private string type;
        private string ioFlag;
        private string branchId;
        private string dcBranchId;
        private string voucherId;
        private string reasonId;
        /// <summary>
        /// Amount is the only non-string field and starts at 0.0, so an instance never given an
        /// amount reports zero, while every string field starts as null until set.
        /// </summary>
        private double amount = 0.0;
        private string operId;
        private string operDate;
        private string operBranchId;
        private string approveOper;
        private string approveDate;
        private string approveFlag;
        private string deliveryState;
        private string stageId;
        private string memo;

        public string Id { get => id; set => id = value; }

        public string Type { get => type; set => type = value; }

        public string IOFlag { get => ioFlag; set => ioFlag = value; }

        public string BranchId { get => branchId; set => branchId = value; }

        public string DCBranchId { get => dcBranchId; set => dcBranchId = value; }

        public string VoucherId { get => voucherId; set => voucherId = value; }

        public string ReasonId { get => reasonId; set => reasonId = value; }

        public double Amount { get => amount; set => amount = value; }

        public string OperId { get => operId; set => operId = value; }

        /// <summary>
        /// Dates are kept as plain strings, so whatever text the caller supplies is stored and
        /// returned unchanged, with no parsing or format check.
        /// </summary>
        public string OperDate { get => operDate; set => operDate = value; }

        public string OperBranchId { get => operBranchId; set => operBranchId = value; }

        public string ApproveOper { get => approveOper; set => approveOper = value; }

        public string ApproveDate { get => approveDate; set => approveDate = value; }

        public string ApproveFlag { get => approveFlag; set => approveFlag = value; }

        public string DeliveryState { get => deliveryState; set => deliveryState = value; }

        public string StageId { get => stageId; set => stageId = value; }

        public string Memo { get => memo; set => memo = value; }
    }
}
