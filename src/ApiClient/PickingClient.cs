/*
 * Reads and uploads picking and weighing data through the POS API. Three GET readers each take a
 * flowId and a branchId, sign the text flowId=..&branchId=.. with SignHelper.Sign, and return a
 * SyncListResponse of TareSettingEntity, PickingEntity or PickBranchItemEntity items. Two POST
 * writers send a SavePickRequest as JSON to different endpoints, without a sign parameter. Every
 * call returns ApiResponse.Data only when Code is 10 and otherwise throws Exception with the
 * server's Message.
 */
using System;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    public class PickingClient
    {
        /// <summary>
        /// 包装分拣
        /// </summary>
        /// <param name="branchId">机构</param>
        public SyncListResponse<TareSettingEntity> GetTareSettingEntityList(int flowId, string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // The sign text and the query must both list flowId before branchId. With flowId 12
            // and branchId "A1", both read flowId=12&branchId=A1.
            string token = SignHelper.Sign($"flowId={flowId}&branchId={branchId}");
            string url = $"{baseUrl}/posapi/Picking/GetTareSettingEntityList?flowId={flowId}&branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            // Decimal float handling keeps fractional values read without a declared type as
            // decimal, avoiding double rounding of values such as 0.1.
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<TareSettingEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 拣货单
        /// </summary>
        /// <param name="branchId">机构</param>
        public SyncListResponse<PickingEntity> GetPickingEntityList(int flowId, string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"flowId={flowId}&branchId={branchId}");
            string url = $"{baseUrl}/posapi/Picking/GetPickingEntityList?flowId={flowId}&branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<PickingEntity>>>(result, setting);
            // The Code check comes before Data is returned, so a failed read throws instead of
            // handing back an incomplete list.
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 获取结存单明细
        /// </summary>
        /// <param name="branchId">机构</param>
        public SyncListResponse<PickBranchItemEntity> GetPickBranchItemEntityList(int flowId, string branchId)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string token = SignHelper.Sign($"flowId={flowId}&branchId={branchId}");
            string url = $"{baseUrl}/posapi/Picking/GetPickBranchItemEntityList?flowId={flowId}&branchId={branchId}&sign={token}";
            string result = HttpUtility.Get(url, 30000);
            var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<PickBranchItemEntity>>>(result, setting);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 上传分拣数据
        /// </summary>
        public bool UploadPickList(SavePickRequest request)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            // UploadPickList and UploadPickData post the same SavePickRequest shape and differ
            // only in the endpoint path. Choosing the wrong method sends the data to the other
            // endpoint.
            string url = baseUrl + "/posapi/Picking/UploadPickList";
            string postData = JsonConvert.SerializeObject(request);
            string result = HttpUtility.Post(url, postData, 30000);
            // The reply is parsed with default settings. Data false with Code 10 is returned as
            // false rather than thrown, so callers must check both outcomes.
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }

        /// <summary>
        /// 上传生鲜称重数据
        /// </summary>
        public bool UploadPickData(SavePickRequest request)
        {
            string baseUrl = ClientGlobal.BaseAddress;
            string url = baseUrl + "/posapi/Picking/UploadPickData";
            string postData = JsonConvert.SerializeObject(request);
            string result = HttpUtility.Post(url, postData, 30000);
            var apiRt = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
            if (apiRt.Code != 10)
                throw new Exception(apiRt.Message);
            return apiRt.Data;
        }
    }
}
