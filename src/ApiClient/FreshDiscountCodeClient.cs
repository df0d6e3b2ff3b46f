/*
 * Reads fresh-produce discount code data and checks whether a code has been used, through the POS
 * API at ClientGlobal.BaseAddress. Each method builds its query, signs that same parameter text
 * with SignHelper.Sign, sends a GET through HttpUtility and unwraps the ApiResponse envelope. Code
 * 10 means success; any other code throws an Exception carrying the server's Message. The class
 * keeps no state of its own.
 */
using System;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    public class FreshDiscountCodeClient
    {
        /// <summary>
        /// 获取服务器生鲜优惠码数据
        /// </summary>
        public SyncListResponse<FreshDiscountCodeEntity> GetFreshDiscountCodeEntity(int flowId, string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // The signed text must match the query parameters in the same order. For flowId 5 and
            // branchId "01", both read flowId=5&branchId=01, so changing one without the other
            // changes the sign value.
            string token = SignHelper.Sign($"flowId={flowId}&branchId={branchId}");
            string url = $"{baseUrl}/posapi/FreshDiscountCode/GetFreshDiscountCodeEntity?flowId={flowId}&branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<FreshDiscountCodeEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 检查条码是否使用过
        /// </summary>
        public bool CheckedFreshDiscountCodeUsed(string branchId, string code, string itemId, string itemClsId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"branchId={branchId}&code={code}&itemId={itemId}&itemClsId={itemClsId}");
            string url = $"{baseUrl}/posapi/FreshDiscountCode/CheckedFreshDiscountCodeUsed?branchId={branchId}&code={code}&itemId={itemId}&itemClsId={itemClsId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            // The bool is the server's answer, but a non-10 Code still throws rather than
            // returning false.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
    }
}
