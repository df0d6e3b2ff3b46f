/*
 * Bundles one TransferOut header, a list of SheetDetail lines and an IsApprove flag into one
 * request; the list stays null and IsApprove false unless a caller assigns them.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class SaveAndApproveTransferOutRequest
    {
        private TransferOut transferOut;
        private List<SheetDetail> sheetDetailList;
        private bool isApprove = false;

        public TransferOut TransferOut { get => transferOut; set => transferOut = value; }

        public List<SheetDetail> SheetDetailList { get => sheetDetailList; set => sheetDetailList = value; }

        public bool IsApprove { get => isApprove; set => isApprove = value; }
    }
}
