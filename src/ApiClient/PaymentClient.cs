/*
 * Calls the POS API's payment endpoints. It sends a batch payment update by POST, and uses GET to
 * read payment entities by flow id, POS payment type names, and a retail document's payment rows,
 * either as a DataTable or as typed RetailPayEntity items. The GETs sign their query text with
 * SignHelper.Sign and parse with decimal float handling; the POST sends JSON with no sign. Each
 * call unwraps ApiResponse, returning Data when Code is 10 and throwing Exception with Message
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    public class PaymentClient
    {
        /// <summary>
        /// 批量更新支付
        /// </summary>
        public bool UpdatePayment(UpdatePaymentRequest request)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string url = baseUrl + "/posapi/Payment/UpdatePayment";
            string postData = JsonConvert.SerializeObject(request);
            // The body is the serialized request. The reply is parsed with default Json.NET
            // settings, and a false Data with Code 10 is returned rather than thrown.
            string result = HttpUtility.Post(url, postData, 30000);
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取POS支付信息
        /// </summary>
        /// <param name="flowId">获取的流标</param>
        public SyncListResponse<PaymentEntity> GetPaymentEntityList(int flowId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // Only flowId is signed and sent, so this read is not scoped to a branch.
            string token = SignHelper.Sign($"flowId={flowId}");
            string url = $"{baseUrl}/posapi/Payment/GetPaymentEntityList?flowId={flowId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<PaymentEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取POS支付类型
        /// </summary>
        public List<string> GetPosPayMentList()
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // With no parameters the signed text is empty, and the URL still opens its query with
            // ?& before sign.
            string token = SignHelper.Sign($"");
            string url = $"{baseUrl}/posapi/Payment/GetPosPayMentList?&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<string>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取单据的支付信息
        /// </summary>
        /// <param name="id">零售单ID</param>
        public DataTable GetRetailPayEntity(string id)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"id={id}");
            string url = $"{baseUrl}/posapi/Payment/GetRetailPayEntity?id={id}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            // Json.NET builds the DataTable from the JSON array of row objects, inferring column
            // types from the values it reads. Decimal float handling makes fractional columns
            // decimal rather than double.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取单据信息
        /// </summary>
        public List<RetailPayEntity> GetRetailPayListById(string id)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"id={id}");
            string url = $"{baseUrl}/posapi/Payment/GetRetailPayListById?id={id}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            // Uses the same id parameter as GetRetailPayEntity but a different endpoint, and
            // yields typed RetailPayEntity objects instead of loosely typed DataTable rows.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<List<RetailPayEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
    }
}
