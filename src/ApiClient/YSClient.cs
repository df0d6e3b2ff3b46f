/*
 * Uploads YS order and return-order batches by POSTing each list as an unsigned JSON array to
 * ClientGlobal.BaseAddress, with the same 30 * 1000 argument to HttpUtility. A reply Code of 10
 * yields the list decoded from Data, which is a new object rather than the list sent. Any other
 * code throws an Exception with the reply's Message.
 */
using MagneticCardMakeTool.ApiEntity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    public class YSClient
    {
        public List<YSOrderEntity> InsertYSOrderEntity(List<YSOrderEntity> request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/YS/InsertYSOrderEntity";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<YSOrderEntity>>>(resultJson);
            if(apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// Same flow as InsertYSOrderEntity, with YSReturnOrderEntity items and the
        /// InsertYSReturnOrderEntity path.
        /// </summary>
        public List<YSReturnOrderEntity> InsertYSReturnOrderEntity(List<YSReturnOrderEntity> request)
        {
            var baseAddress = ClientGlobal.BaseAddress;
            var url = baseAddress + "/posapi/YS/InsertYSReturnOrderEntity";
            string json = JsonConvert.SerializeObject(request);
            var resultJson = HttpUtility.Post(url, json, 30 * 1000);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<YSReturnOrderEntity>>>(resultJson);
            if (apiResponse.Code != 10)
            {
                throw new Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
    }
}
