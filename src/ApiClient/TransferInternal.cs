/*
 * Holds the header fields of an internal transfer in fourteen private fields behind public
 * pass-through properties with no validation; SaveAndApproveTransferInternaRequest pairs one with
 * its detail lines. Unlike the other transfer types here it has no IOFlag or VoucherId, and adds
 * an integer PrintCount.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class TransferInternal
    {
        private string id;
        private string type;
        private string branchId;
        private string destBranchId;
        private double amount = 0.0;
        private string operId;
        private string operDate;
        private string operBranchId;
        private string approveOper;
        private string approveDate;
        private string approveFlag;
        private string memo;
        private string stageId;
        /// <summary>
        /// PrintCount is an int starting at 0 and its setter accepts any value, negative ones
        /// included, so any counting rule lives with the caller.
        /// </summary>
        private int printCount = 0;

        public string Id { get => id; set => id = value; }

        public string Type { get => type; set => type = value; }

        public string BranchId { get => branchId; set => branchId = value; }

        public string DestBranchId { get => destBranchId; set => destBranchId = value; }

        public double Amount { get => amount; set => amount = value; }

        public string OperId { get => operId; set => operId = value; }

        /// <summary>
        /// OperDate and ApproveDate are stored as strings exactly as given, with no parsing.
        /// </summary>
        public string OperDate { get => operDate; set => operDate = value; }

        public string OperBranchId { get => operBranchId; set => operBranchId = value; }

        public string ApproveOper { get => approveOper; set => approveOper = value; }

        public string ApproveDate { get => approveDate; set => approveDate = value; }

        public string ApproveFlag { get => approveFlag; set => approveFlag = value; }

        public string Memo { get => memo; set => memo = value; }

        public string StageId { get => stageId; set => stageId = value; }

        public int PrintCount { get => printCount; set => printCount = value; }
    }
}
