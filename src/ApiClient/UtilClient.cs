/*
 * Groups assorted server utility calls: server time, the GetSqlVersionService string, MAC address
 * requests and approval checks, POS version upload, a synced SysMacAddrEntity list, an
 * IsExistMobileNum check and a login date update. Reads put their parameters in a signed GET
 * query, and writes send a JSON body by POST with no sign. Each call reads
 * ClientGlobal.BaseAddress anew and unwraps ApiResponse<T>, returning Data on Code 10 and throwing
 * the reply's Message otherwise. Nothing is stored between calls.
 */
using MagneticCardMakeTool.ApiEntity;
using Newtonsoft.Json;
using System;

namespace MagneticCardMakeTool.ApiClient
{
    public class UtilClient
    {
        /// <summary>
        /// Returns Data decoded as DateTime by Json.NET from the reply, so the value comes from the
        /// server rather than the local clock.
        /// </summary>
        public DateTime GetServerDateTime()
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}", ""));
            var url = string.Format("{0}/posapi/Util/GetServerDateTime?&sign={1}", baseAddress, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DateTime>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// Takes no arguments, so only sign follows "?&amp;" in the URL; Data is returned as the
        /// plain string.
        /// </summary>
        public string GetSqlVersionService()
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}", ""));
            var url = string.Format("{0}/posapi/Util/GetSqlVersionService?&sign={1}", baseAddress, sign);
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
        /// Posts the request as JSON and returns Data as a string; as with every POST here, no sign
        /// is added.
        /// </summary>
        public string AddMacAddReq(AddMacAddReqRequest request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Util/AddMacAddReq";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// Signs and sends macAddress alone: for "00-11" the signed text is "macAddress=00-11". The
        /// answer comes back as a string, not a bool.
        /// </summary>
        public string MacAddrIsApproving(string macAddress)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}macAddress={1}", "",macAddress));
            var url = string.Format("{0}/posapi/Util/MacAddrIsApproving?macAddress={1}&sign={2}", baseAddress, macAddress,sign);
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
        /// Returns the bool in Data; code 10 with Data false yields false rather than an exception.
        /// </summary>
        public bool UploadPosVersion(UploadPosVersionRequest request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Util/UploadPosVersion";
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
        /// flowId is the only signed parameter, and the reply is a SyncListResponse of
        /// SysMacAddrEntity records.
        /// </summary>
        public SyncListResponse<SysMacAddrEntity> GetSysMacAddrEntityList(int flowId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "",flowId));
            var url = string.Format("{0}/posapi/Util/GetSysMacAddrEntityList?flowId={1}&sign={2}", baseAddress, flowId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<SysMacAddrEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Sends custId and returns Data as a bool, read with decimal float handling like the other
        /// GETs.
        /// </summary>
        public bool IsExistMobileNum(string custId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}custId={1}", "",custId));
            var url = string.Format("{0}/posapi/Util/IsExistMobileNum?custId={1}&sign={2}", baseAddress, custId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<bool>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// The string argument is serialized as a JSON string, so the text abc is sent as the
        /// quoted JSON value "abc", not as bare text.
        /// </summary>
        public int UpdateMacAddrLoginDate(string request)
        {

            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Util/UpdateMacAddrLoginDate";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            // Default settings here, as in the other POST calls; the int in Data is returned once
            // Code is 10.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<int>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
    }
}
