/*
 * Checks for updates, downloads files and reads the server's clock through the POS API's upgrade
 * endpoints. The two version checks and the download post their request object as a JSON body with
 * no sign, while the time query is a signed GET. All four methods unwrap ApiResponse and throw
 * with the server's Message when Code is not 10.
 */
using Newtonsoft.Json;
using System;

namespace MagneticCardMakeTool.ApiClient
{
	public class UpgradeClient
	{
		/// <summary>比较实体</summary>
		public ServerInfo CheckVersion(ClientPosInfo request)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var url = $"{baseAddress}/posapi/Upgrade/CheckVersion";
			var requestJson = JsonConvert.SerializeObject(request);
			// Both version checks pass 300000 as the timeout, ten times the 30000 used by the
			// download and time calls.
			var result = HttpUtility.Post(url, requestJson, 300000);
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<ServerInfo>>(result);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>检查压缩包版本</summary>
		public ServerInfo CheckUpgradeVersion(ClientUpgradeInfo request)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var url = $"{baseAddress}/posapi/Upgrade/CheckUpgradeVersion";
			var requestJson = JsonConvert.SerializeObject(request);
			var result = HttpUtility.Post(url, requestJson, 300000);
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<ServerInfo>>(result);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>下载实体</summary>
		public KMFile DownloadFile(KMFile request)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var url = $"{baseAddress}/posapi/Upgrade/DownloadFile";
			// KMFile is both the request and the response type: the caller posts one and gets
			// another KMFile back from Data.
			var requestJson = JsonConvert.SerializeObject(request);
			var result = HttpUtility.Post(url, requestJson, 30000);
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<KMFile>>(result);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取IIS服务当前的时间</summary>
		public DateTime GetIISServerCurrentTime()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Upgrade/GetIISServerCurrentTime?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The server time is read into a DateTime by Json.NET's own date parsing of the Data
			// value.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DateTime>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

	}
}
