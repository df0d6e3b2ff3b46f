/*
 * Calls the Evtatix endpoints to read and upload a branch setting entity, insert a batch of retail
 * records and query an aisle entity. Each call reads ClientGlobal.BaseAddress afresh and goes
 * through HttpUtility with the same 30 * 1000 argument. It then unwraps ApiResponse<T> to its
 * Data. The class holds no state, so calls may come in any order.
 */
using MagneticCardMakeTool.ApiEntity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// GetEvtatixBranchSet and ErpQueryPlay are signed GET calls. The upload and insert calls are
    /// unsigned POST calls. Reply code 10 is the only success, and any other code throws with the
    /// server's message.
    /// </summary>
    public class EvtatixClient
    {
        /// <summary>
        /// For branchId "B1" the signed text is "branchId=B1" and the query is
        /// "?branchId=B1&amp;sign=" plus the signature, so the two stay in step.
        /// </summary>
        public EvtatixBranchSetEntity GetEvtatixBranchSet(string branchId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}", "",branchId));
            var url = string.Format("{0}/posapi/Evtatix/GetEvtatixBranchSet?branchId={1}&sign={2}", baseAddress, branchId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            // Decimal float handling keeps fractional numbers in untyped spots as decimal rather
            // than double; the POST calls below leave this at the default.
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<EvtatixBranchSetEntity>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Posts the whole entity as JSON and returns the bool from Data. A reply with code 10 and
        /// Data false is returned as false, not thrown.
        /// </summary>
        public bool UpLoadEvtatixBranchSet(EvtatixBranchSetEntity request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Evtatix/UpLoadEvtatixBranchSet";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<bool>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Sends the list as a JSON array and returns the list decoded from the reply, which is a
        /// new deserialized object, not the one passed in.
        /// </summary>
        public List<EvtatixRetailEntity> InsertEvtatixRetailEntity(List<EvtatixRetailEntity> request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Evtatix/InsertEvtatixRetailEntity";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<EvtatixRetailEntity>>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Takes no arguments, so the signed text holds no fields and the URL ends in "?&amp;sign="
        /// plus the signature.
        /// </summary>
        public EvtatixPalyAisleEntity ErpQueryPlay()
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}", ""));
            var url = string.Format("{0}/posapi/Evtatix/ErpQueryPlay?&sign={1}", baseAddress, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<EvtatixPalyAisleEntity>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
    }
}
