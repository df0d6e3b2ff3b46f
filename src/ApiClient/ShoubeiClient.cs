/*
 * Fetches one branch's Shoubei settings with a signed GET to the POS API. Any response code other
 * than 10 becomes an exception carrying the server's message.
 */
using Newtonsoft.Json;
using System;

namespace MagneticCardMakeTool.ApiClient
{	//收呗
	public class ShoubeiClient
	{
		/// <summary> 获取收呗门店设置 </summary>
		public ShoubeiBranchSetEntity GetShoubeiBranchSet(string branchId)
		{
			var baseAddress = ClientGlobal.BaseAddress;
			// The signed text holds the same name=value pairs as the query, leaving out sign
			// itself.
			var sign = SignHelper.Sign($"branchId={branchId}");
			var url = $"{baseAddress}/posapi/Shoubei/GetShoubeiBranchSet?branchId={branchId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<ShoubeiBranchSetEntity>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

	}
}
