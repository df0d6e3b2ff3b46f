/*
 * Wraps the POS API's online-order endpoints for a branch: an order count, order and refund lists,
 * delivery notes and retail indents, plus a return check and two status updates. The GET methods
 * sign their query text with SignHelper.Sign and parse replies with decimal float handling.
 * UpdateOnlineStatus and UpdateRefundOnlineStatus instead POST the serialized request with no sign
 * parameter and parse with default settings. Every method treats envelope Code 10 as success,
 * throws Exception with Message otherwise, and returns Data as received. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    public class OnlineClient
    {
        public int GetOnlineCount(string branchId, string operDate)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // The sign covers branchId and then operDate, joined by &, in the same order as the
            // URL. Reordering or adding a parameter in only one of the two places yields a
            // different sign value.
            string token = SignHelper.Sign($"branchId={branchId}&operDate={operDate}");
            string url = $"{baseUrl}/posapi/Online/GetOnlineCount?branchId={branchId}&operDate={operDate}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<int>>(result, setting);
            // 10 is the only success code, and the check runs before Data is read. A failed call
            // therefore throws instead of returning a default count of 0.
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        public List<OnLineOrder> GetOnlineOrderList(string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"branchId={branchId}");
            string url = $"{baseUrl}/posapi/Online/GetOnlineOrderList?branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            // With decimal float handling, Json.NET reads fractional numbers that have no declared
            // target type as decimal instead of double, so values such as 0.1 stay exact.
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<OnLineOrder>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        public List<OnLineOrder> GetOnlineRefundOrderList(string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"branchId={branchId}");
            string url = $"{baseUrl}/posapi/Online/GetOnlineRefundOrderList?branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            // Same flow as GetOnlineOrderList but against the refund endpoint. If the reply
            // carries no Data, the list returned is null rather than empty.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<OnLineOrder>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
        /// <summary>
        /// 修改线上订单状态
        /// </summary>
        public bool UpdateOnlineStatus(UpdateOnlineStatusRequest request)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // This is a body-based call: the request object travels as JSON, and no sign parameter
            // is added to the URL, unlike the GET methods.
            string url = baseUrl + "/posapi/Online/UpdateOnlineStatus";
            string postData = JsonConvert.SerializeObject(request);
            string result = HttpUtility.Post(url, postData, 30000);
            // The reply is parsed without the decimal setting. Only Code, Message and the bool
            // Data are read from it here.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
        /// <summary>
        /// 验证线上退货单
        /// </summary>
        public bool ValidateReturnOnlineRetail(string id)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // Only id is signed and sent. A false verdict comes back as false, while a non-10 Code
            // throws.
            string token = SignHelper.Sign($"id={id}");
            string url = $"{baseUrl}/posapi/Online/ValidateReturnOnlineRetail?id={id}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 修改售后线上订单状态
        /// </summary>
        public bool UpdateRefundOnlineStatus(UpdateRefundOnlineStatusRequest request)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string url = baseUrl + "/posapi/Online/UpdateRefundOnlineStatus";
            string postData = JsonConvert.SerializeObject(request);
            string result = HttpUtility.Post(url, postData, 30000);
            // As with UpdateOnlineStatus, Code 10 with Data false is returned as false rather than
            // thrown, so callers must handle both the exception and a false result.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 接收第三方线上配送单
        /// </summary>
        /// <param name="branchId">机构ID</param>
        /// <returns>第三方线上配送单集合</returns>
        public List<OnLineDeliveryNote> GetOnlineDeliveryLst(string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"branchId={branchId}");
            // Signs and sends only branchId, like the order and indent lists. Each list is
            // returned exactly as the server built it.
            string url = $"{baseUrl}/posapi/Online/GetOnlineDeliveryLst?branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<OnLineDeliveryNote>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 下属地零售预约单
        /// </summary>
        public List<OnLineRetailIndent> GetOnlineRetailIndentLst(string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"branchId={branchId}");
            string url = $"{baseUrl}/posapi/Online/GetOnlineRetailIndentLst?branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<OnLineRetailIndent>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
    }
}
