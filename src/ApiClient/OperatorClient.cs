/*
 * Wraps the Operator endpoints. They look up an operator by weixinId, list operators for a flowId
 * and branch, read the GetSupplierSalesman string and post a password change. The three lookups
 * are signed GETs whose signed text repeats their query pairs in the same order. The password
 * change POSTs its request as JSON without a sign. Every reply must carry Code 10, or an Exception
 * with the reply's Message is thrown instead of Data being returned.
 */
using MagneticCardMakeTool.ApiEntity;
using Newtonsoft.Json;
using System;

namespace MagneticCardMakeTool.ApiClient
{
    public class OperatorClient
    {
        /// <summary>
        /// The weixinId is both signed and sent; the returned OperatorEntity is whatever the
        /// reply's Data decodes to.
        /// </summary>
        public OperatorEntity SearchOperatorByWeixinId(string weixinId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}weixinId={1}", "",weixinId));
            var url = string.Format("{0}/posapi/Operator/SearchOperatorByWeixinId?weixinId={1}&sign={2}", baseAddress, weixinId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<OperatorEntity>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Two parameters are signed and sent in the fixed order flowId then branchId. For flowId 3
        /// and branchId "01", both the signed text and the query read "flowId=3&amp;branchId=01".
        /// </summary>
        public SyncListResponse<OperatorEntity> GetOperatorEntityList(int flowId, string branchId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));
            var url = string.Format("{0}/posapi/Operator/GetOperatorEntityList?flowId={1}&branchId={2}&sign={3}",
                baseAddress, flowId, branchId, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<OperatorEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Returns Data as a raw string; code 10 is still required before it is handed back.
        /// </summary>
        public string GetSupplierSalesman(string supplierId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}supplierId={1}", "",supplierId));
            var url = string.Format("{0}/posapi/Operator/GetSupplierSalesman?supplierId={1}&sign={2}", baseAddress, supplierId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// The password request travels in the POST body rather than the query. The int from Data
        /// is returned only when Code is 10, and the reply is read with default settings.
        /// </summary>
        public int ChangeOperPwd(ChangeOperPwdRequest request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Operator/ChangeOperPwd";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<int>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
    }
}
