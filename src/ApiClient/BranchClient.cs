/*
 * Wraps the server's Branch endpoints as blocking calls that each return one decoded reply. Every
 * method reads ClientGlobal.BaseAddress at call time and sends one request through HttpUtility,
 * always with the same 30 * 1000 argument. It then decodes the reply as ApiResponse<T> and returns
 * Data only when Code is 10, otherwise throwing an Exception with the reply's Message. Query
 * methods are GETs whose query string ends in a sign value from SignHelper. SavePos and
 * UploadPosOpertion instead POST the request object as JSON with no sign. The class has no fields,
 * so calls may come in any order.
 */
using MagneticCardMakeTool.ApiEntity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace MagneticCardMakeTool.ApiClient
{
    public class BranchClient
    {
        /// <summary>
        /// Fetches the retail branch list as a DataTable. With no parameters, the signed text is
        /// built from no fields and the URL ends in "?&amp;sign=" followed by the signature.
        /// </summary>
        public DataTable GetRetailBranch()
        {
            var baseAddress = ClientGlobal.BaseAddress;
            // The sign is computed before the URL because it is embedded in the URL on the next
            // line.
            string sign = SignHelper.Sign(string.Format("{0}", ""));
            var url = string.Format("{0}/posapi/Branch/GetRetailBranch?&sign={1}", baseAddress,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            // Decimal float handling makes fractional numbers that land in untyped places, such as
            // cells of the returned DataTable, come out as decimal instead of double, so a value
            // such as 0.1 is held exactly.
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(resultJson, js);
            // Code 10 is the only success value. Any other code, whatever Data holds, becomes an
            // Exception carrying the server's Message, so callers see failures only as exceptions.
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Returns the manage-scope records wrapped in SyncListResponse. flowId goes into both the
        /// signed text and the query: for flowId 5 the signed text is "flowId=5" and the URL ends
        /// "?flowId=5&amp;sign=" plus the signature.
        /// </summary>
        public SyncListResponse<BranchManageScopeEntity> GetBranchManageScopeEntity(int flowId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "",flowId));
            var url = string.Format("{0}/posapi/Branch/GetBranchManageScopeEntity?flowId={1}&sign={2}", baseAddress, flowId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<BranchManageScopeEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Same request shape as GetBranchManageScopeEntity, sent to the entry endpoint. Only the
        /// path and the element type of the returned SyncListResponse differ.
        /// </summary>
        public SyncListResponse<BranchManageScopeEntryEntity> GetBranchManageScopeEntryEntity(int flowId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "",flowId));
            var url = string.Format("{0}/posapi/Branch/GetBranchManageScopeEntryEntity?flowId={1}&sign={2}", baseAddress, flowId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<BranchManageScopeEntryEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Six string filters are formatted into the signed text and the query in the same order. A
        /// null argument formats as nothing, so with operId "7" and the rest null both strings read
        /// "operId=7&amp;operBranchId=&amp;branchId=&amp;sheetType=&amp;searchBranchId=&amp;searchBranchName=".
        /// </summary>
        public DataTable GetDCBranchListByParam(string operId,string operBranchId,string branchId,string sheetType,string searchBranchId,string searchBranchName)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            // The signed text lists the same name=value pairs, in the same order, as the query
            // built below, minus sign itself. Adding or reordering a parameter therefore means
            // changing both format strings together.
            string sign = SignHelper.Sign(string.Format("{0}operId={1}&operBranchId={2}&branchId={3}&sheetType={4}&searchBranchId={5}&searchBranchName={6}", "", operId,operBranchId,branchId,sheetType,searchBranchId,searchBranchName));
            var url = string.Format("{0}/posapi/Branch/GetDCBranchListByParam?operId={1}&operBranchId={2}&branchId={3}&sheetType={4}&searchBranchId={5}&searchBranchName={6}&sign={7}", 
                baseAddress, operId, operBranchId, branchId, sheetType, searchBranchId, searchBranchName, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Returns the reply's Data as a plain string. branchId and loginIp are signed and sent as
        /// "branchId=...&amp;loginIp=...".
        /// </summary>
        public string SearchPos(string branchId,string loginIp)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}&loginIp={2}", "",branchId,loginIp));
            var url = string.Format("{0}/posapi/Branch/SearchPos?branchId={1}&loginIp={2}&sign={3}", baseAddress, branchId, loginIp,sign);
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
        /// POST calls carry no sign: the request object is serialized with default settings and
        /// sent as the body.
        /// </summary>
        public SavePosResponse SavePos(SavePosRequest request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Branch/SavePos";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            // Unlike the GET methods, the reply is read with default settings, so fractional
            // numbers in untyped spots become double rather than decimal.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SavePosResponse>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        
        /// <summary>
        /// Posts an operation record and returns the int in Data. A reply with any code other than
        /// 10 throws before that int is read.
        /// </summary>
        public int UploadPosOpertion(UploadPosOpertionRequest request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/Branch/UploadPosOpertion";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<int>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        
        /// <summary>
        /// Returns a typed List&lt;BranchEntity&gt; rather than a DataTable. The three string
        /// arguments are signed and sent in the order posStorageId, branchId, branchName.
        /// </summary>
        public List<BranchEntity> GetBranchEntityListByAround(string posStorageId,string branchId,string branchName)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}posStorageId={1}&branchId={2}&branchName={3}", "",posStorageId,branchId,branchName));
            var url = string.Format("{0}/posapi/Branch/GetBranchEntityListByAround?posStorageId={1}&branchId={2}&branchName={3}&sign={4}", 
                baseAddress, posStorageId, branchId, branchName, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<BranchEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        
        /// <summary>
        /// Same flowId-only shape as GetBranchManageScopeEntity, returning BranchEntity records.
        /// </summary>
        public SyncListResponse<BranchEntity> GetBranchEntityList(int flowId)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "",flowId));
            var url = string.Format("{0}/posapi/Branch/GetBranchEntityList?flowId={1}&sign={2}", baseAddress, flowId,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<BranchEntity>>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        
        /// <summary>
        /// Four filters are signed and sent as branchId, selectBranchId, selectBranchName,
        /// sheetType. The rows of the reply come back as a DataTable.
        /// </summary>
        public DataTable GetTransferBranch(string branchId,string selectBranchId,string selectBranchName,string sheetType)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}&selectBranchId={2}&selectBranchName={3}&sheetType={4}", "",branchId,selectBranchId,selectBranchName,sheetType));
            var url = string.Format("{0}/posapi/Branch/GetTransferBranch?branchId={1}&selectBranchId={2}&selectBranchName={3}&sheetType={4}&sign={5}", 
                baseAddress, branchId, selectBranchId, selectBranchName, sheetType, sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }

        /// <summary>
        /// Signs and sends userId, superGrantFlag and key. All three are strings, so superGrantFlag
        /// is formatted exactly as the caller gives it.
        /// </summary>
        public DataTable GetDeliveryBranchList(string userId,string superGrantFlag,string key)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}userId={1}&superGrantFlag={2}&key={3}", "", userId,superGrantFlag,key));
            var url = string.Format("{0}/posapi/Branch/GetDeliveryBranchList?userId={1}&superGrantFlag={2}&key={3}&sign={4}",
                baseAddress, userId, superGrantFlag,key,sign);
            var resultJson = HttpUtility.Get(url, 30 * 1000);
            var js = new JsonSerializerSettings();
            js.FloatParseHandling = FloatParseHandling.Decimal;
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(resultJson, js);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
    }
}
