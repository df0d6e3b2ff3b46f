/*
 * Bundles one TransferIn header, a list of SheetDetail lines and an IsApprove flag into one
 * request; the list stays null and IsApprove false unless a caller assigns them.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class SaveAndApproveTransferInRequest
    {
        private TransferIn transferIn;
        private List<SheetDetail> sheetDetailList;
        private bool isApprove = false;

        public TransferIn TransferIn { get => transferIn; set => transferIn = value; }

        public List<SheetDetail> SheetDetailList { get => sheetDetailList; set => sheetDetailList = value; }

        public bool IsApprove { get => isApprove; set => isApprove = value; }
    }
}
