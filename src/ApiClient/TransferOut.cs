/*
 * Holds the header fields of an outgoing transfer in fifteen private fields, each exposed through
 * a public property that reads or writes it directly with no checks;
 * SaveAndApproveTransferOutRequest pairs one with its detail lines.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class TransferOut
    {
        private string id;
        private string type;
        private string ioFlag;
        private string branchId;
        /// <summary>
        /// DestBranchId is kept apart from BranchId and neither is checked, so the same value, or
        /// null, may be stored in both.
        /// </summary>
        private string destBranchId;
        private string voucherId;
        /// <summary>
        /// Amount defaults to 0.0 while every string field defaults to null, so a freshly created
        /// instance reports zero and null until its properties are set.
        /// </summary>
        private double amount = 0.0;
        private string operId;
        private string operDate;
        private string operBranchId;
        private string approveOper;
        private string approveDate;
        private string approveFlag;
        private string stageId;
        private string memo;

        public string Id { get => id; set => id = value; }

        public string Type { get => type; set => type = value; }

        public string IOFlag { get => ioFlag; set => ioFlag = value; }

        public string BranchId { get => branchId; set => branchId = value; }

        public string DestBranchId { get => destBranchId; set => destBranchId = value; }

        public string VoucherId { get => voucherId; set => voucherId = value; }

        public double Amount { get => amount; set => amount = value; }

        public string OperId { get => operId; set => operId = value; }

        public string OperDate { get => operDate; set => operDate = value; }

        public string OperBranchId { get => operBranchId; set => operBranchId = value; }

        public string ApproveOper { get => approveOper; set => approveOper = value; }

        public string ApproveDate { get => approveDate; set => approveDate = value; }

        public string ApproveFlag { get => approveFlag; set => approveFlag = value; }

        public string StageId { get => stageId; set => stageId = value; }

        public string Memo { get => memo; set => memo = value; }
    }
}
