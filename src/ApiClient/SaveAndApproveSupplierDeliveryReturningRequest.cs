/*
 * Bundles one Returning header, a list of SheetDetail lines and an IsApprove flag into one
 * request; the list stays null and IsApprove false unless a caller assigns them.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class SaveAndApproveSupplierDeliveryReturningRequest
    {
        private Returning returning;
        private List<SheetDetail> sheetDetailList;
        private bool isApprove = false;

        public Returning Returning { get => returning; set => returning = value; }

        public List<SheetDetail> SheetDetailList { get => sheetDetailList; set => sheetDetailList = value; }

        public bool IsApprove { get => isApprove; set => isApprove = value; }
    }
}
