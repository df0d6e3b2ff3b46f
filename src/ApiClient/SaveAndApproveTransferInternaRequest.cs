/*
 * Bundles one TransferInternal header, a list of SheetDetail lines and an IsApprove flag into a
 * single request; the list stays null and IsApprove false until a caller sets them.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class SaveAndApproveTransferInternaRequest
    {
        private TransferInternal transferInternal;
        private List<SheetDetail> sheetDetailList;
        private bool isApprove = false;

        public TransferInternal TransferInternal { get => transferInternal; set => transferInternal = value; }

        public List<SheetDetail> SheetDetailList { get => sheetDetailList; set => sheetDetailList = value; }

        public bool IsApprove { get => isApprove; set => isApprove = value; }
    }
}
