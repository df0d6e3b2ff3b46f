/*
 * Requests the supplier table for a selected branch with a signed GET and returns the server's
 * DataTable. It throws with the server's message when the response code is not 10.
 */
using Newtonsoft.Json;
using System;
using System.Data;

namespace MagneticCardMakeTool.ApiClient
{	//供应商
	public class SupplierClient
	{
		/// <summary>获取当前门店下的所有供应商</summary>
		public DataTable GetSupplier(string selectBranchId, string selectBranchName)
		{
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"selectBranchId={selectBranchId}&selectBranchName={selectBranchName}");
			// Only the branch name is URL-encoded in the query. The signed text above holds its
			// raw, unencoded value.
			var url = $"{baseAddress}/posapi/Supplier/GetSupplier?selectBranchId={selectBranchId}&selectBranchName={System.Net.WebUtility.UrlEncode(selectBranchName)}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}
	}
}
