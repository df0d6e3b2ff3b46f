/*
 * Fetches promotion data from the POS API: promotion entities for a branch and the store-wide
 * limit discount table. Both methods sign their query text with SignHelper.Sign, send a GET, and
 * parse the reply with decimal float handling. Each returns the SyncListResponse Data when the
 * envelope Code is 10 and throws Exception with Message otherwise.
 */
using System;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    public class PromotionClient
    {
        /// <summary>
        /// 现金券
        /// </summary>
        /// <param name="branchId">机构</param>
        public SyncListResponse<PromotionEntity> GetPromotionEntity(int flowId, string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // The signed text follows the query order, flowId then branchId; a mismatch yields a
            // different sign value.
            string token = SignHelper.Sign($"flowId={flowId}&branchId={branchId}");
            string url = $"{baseUrl}/posapi/Promotion/GetPromotionEntity?flowId={flowId}&branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<PromotionEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取全场限额优惠折扣(限额分布表)
        /// </summary>
        public SyncListResponse<OverAlllimitEntity> GetOverAlllimitEntityList(int flowId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // Only flowId is signed and sent, so unlike GetPromotionEntity this read is not scoped
            // to a branch.
            string token = SignHelper.Sign($"flowId={flowId}");
            string url = $"{baseUrl}/posapi/Promotion/GetOverAlllimitEntityList?flowId={flowId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<OverAlllimitEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
    }
}
