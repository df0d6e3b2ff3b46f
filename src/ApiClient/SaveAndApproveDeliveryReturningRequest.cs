/*
 * Bundles one DeliveryReturning header, a list of SheetDetail lines and an IsApprove flag into a
 * single request; the list stays null and IsApprove false until a caller sets them.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class SaveAndApproveDeliveryReturningRequest
    {
        private DeliveryReturning deliveryReturning;
        private List<SheetDetail> sheetDetailList;
        private bool isApprove = false;

        public DeliveryReturning DeliveryReturning { get => deliveryReturning; set => deliveryReturning = value; }

        public List<SheetDetail> SheetDetailList { get => sheetDetailList; set => sheetDetailList = value; }

        public bool IsApprove { get => isApprove; set => isApprove = value; }
    }
}
