/*
 * Holds one order record as settable properties: price and fee amounts, recipient and invoice
 * details, status codes and the order's items. It has no logic, so whoever creates it, whether a
 * caller or a serializer, fills it field by field.
 */
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class EvtatixRetailEntity
    {
        public double actPlatformFee { get; set; }

        public double actShopFee { get; set; }

        public string caution { get; set; }

        public string createDate { get; set; }

        public string distance { get; set; }

        public string hasInvoiced { get; set; }

        public long id { get; set; }

        public string invoiceTitle { get; set; }

        public int isThirdShipping { get; set; }

        /// <summary>
        /// Items of this order; the list stays null until something assigns it, because no
        /// initializer creates it.
        /// </summary>
        public List<EvtatixRetailEntryEntity> orderItems { get; set; }

        public double originalPrice { get; set; }

        public double packingFee { get; set; }

        public int packingNum { get; set; }

        public int payType { get; set; }

        public double platformServiceFee { get; set; }

        public string recipientAddress { get; set; }

        public string recipientName { get; set; }

        public string recipientPhone { get; set; }

        public int serialNumber { get; set; }

        public double shippingFee { get; set; }

        public double shopReceiptAmount { get; set; }

        public string specifiedDeliveryTime { get; set; }

        public int status { get; set; }

        public string taxerId { get; set; }

        public string thirdDaySeq { get; set; }

        public string thirdOrderId { get; set; }


        public double Total { get; set; }

        public string wmCode { get; set; }

        public string Sheet_status { get; set; }

        public string TransFlag { get; set; }

        public string wmName { get; set; }

        public string type { get; set; }
    }

}
