/*
 * Wraps the POS API's system endpoints; each method builds one request, sends it and unwraps the
 * ApiResponse envelope. GET methods pass the same name=value text that goes into the URL to
 * SignHelper.Sign, then append the result as sign. The two POST methods instead send the request
 * object as a JSON body with no sign. Each method reads ClientGlobal.BaseAddress again on every
 * call, so a changed address is picked up at once, and each throws an Exception with the server's
 * Message when Code is not 10. The class holds no fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace MagneticCardMakeTool.ApiClient
{	//系统业务
	public class SysClient
	{
		/// <summary>添加操作日志</summary>
		public bool InsertUserLog(InsertUserLogRequest request)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// POST endpoints take the whole request object as the body, so no query string or sign
			// is built.
			var url = $"{baseAddress}/posapi/Sys/InsertUserLog";
			var requestJson = JsonConvert.SerializeObject(request);
			var result = HttpUtility.Post(url, requestJson, 30000);
			// Unlike the GET methods, no settings are passed here, so numbers use Json.NET's
			// default handling. For a bool result this makes no difference.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);
			// Only code 10 is accepted. Any other code surfaces as a plain Exception with the
			// server's Message, and Data is never returned.
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>获取词典数据</summary>
		public SyncListResponse<DictTableEntity> GetDictTableEntityList(int flowId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// flowId is formatted as an integer in both the signed text and the URL; for example,
			// flowId 120 gives the signed text flowId=120.
			var sign = SignHelper.Sign($"flowId={flowId}");
			var url = $"{baseAddress}/posapi/Sys/GetDictTableEntityList?flowId={flowId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			// With Decimal float handling, JSON floating-point numbers that are read without a
			// declared numeric type become decimal instead of double. A value such as 0.1 then
			// keeps its exact decimal digits.
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The payload is wrapped twice: ApiResponse carries Code and Message, and its Data is
			// a SyncListResponse of DictTableEntity.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<DictTableEntity>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取系统设置数据</summary>
		public SyncListResponse<SysSettingEntity> GetSysSettingEntityList(int flowId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"flowId={flowId}");
			// Same request shape as the dictionary call; only the path and the element type
			// differ.
			var url = $"{baseAddress}/posapi/Sys/GetSysSettingEntityList?flowId={flowId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<SysSettingEntity>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取快捷键</summary>
		public SyncListResponse<SysHotKeyConfigEntity> GetSysHotKeyConfigEntityList(int validateKey)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// This parameter is named validateKey rather than flowId, and the signed text uses
			// that same name. This keeps it identical to the query part that is sent.
			var sign = SignHelper.Sign($"validateKey={validateKey}");
			var url = $"{baseAddress}/posapi/Sys/GetSysHotKeyConfigEntityList?validateKey={validateKey}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<SysHotKeyConfigEntity>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取指定门店下各个dt生成的主键</summary>
		public Dictionary<string, int> GetEntityListMaxFlowIds(string rndSeed, string branchId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// Parameters are signed in the order rndSeed, then branchId, matching the query;
			// rndSeed abc and branchId 01 give rndSeed=abc&branchId=01. String values go into both
			// texts as-is, without URL encoding.
			var sign = SignHelper.Sign($"rndSeed={rndSeed}&branchId={branchId}");
			var url = $"{baseAddress}/posapi/Sys/GetEntityListMaxFlowIds?rndSeed={rndSeed}&branchId={branchId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// Data is read straight from a JSON object into a map of string keys to int values.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Dictionary<string, int>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取长链接端口</summary>
		public int GetSocketServerPost()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetSocketServerPost?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The port arrives as a plain int in Data. A rejected call throws before returning,
			// instead of yielding a default 0.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<int>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取长链接ip</summary>
		public string GetSocketServerIp()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetSocketServerIp?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The address comes back as a string in Data. Failure codes throw, just as in the port
			// lookup.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>上传客户端日志文件</summary>
		public string UploadFileInfo(CustomFileInfo request)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var url = $"{baseAddress}/posapi/Sys/UploadFileInfo";
			// The whole CustomFileInfo object is serialized into the body, so every public
			// property it exposes travels in this single request.
			var requestJson = JsonConvert.SerializeObject(request);
			var result = HttpUtility.Post(url, requestJson, 30000);
			// As with the log call, no float settings are passed, which does not matter for a
			// string result.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}



		/// <summary>获取海报图片</summary>
		public SyncListResponse<LogoPicEntity> GetLogoPicEntityList(int flowId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"flowId={flowId}");
			// Uses the same flowId parameter and SyncListResponse wrapper as the dictionary and
			// setting list calls.
			var url = $"{baseAddress}/posapi/Sys/GetLogoPicEntityList?flowId={flowId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<LogoPicEntity>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取待上传单据</summary>
		public GetAllPOSTrancingResponse GetAllPOSTrancing(string lastDateTime)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// lastDateTime is sent exactly as the caller formatted it. It is neither parsed nor
			// encoded here, and the same text is signed.
			var sign = SignHelper.Sign($"lastDateTime={lastDateTime}");
			var url = $"{baseAddress}/posapi/Sys/GetAllPOSTrancing?lastDateTime={lastDateTime}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<GetAllPOSTrancingResponse>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>库存控制</summary>
		public bool GetNoStockFlag(string branchId, string itemId, double actualQty)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// actualQty is a double, formatted with the current culture in both the signed text
			// and the query. With branchId 01, itemId 1001 and actualQty 2.5, a dot-decimal
			// culture gives branchId=01&itemId=1001&actualQty=2.5.
			var sign = SignHelper.Sign($"branchId={branchId}&itemId={itemId}&actualQty={actualQty}");
			var url = $"{baseAddress}/posapi/Sys/GetNoStockFlag?branchId={branchId}&itemId={itemId}&actualQty={actualQty}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			// Data is the server's boolean answer, returned without any interpretation here.
			return apiResponse.Data;
		}


		/// <summary>获取套菜明细</summary>
		public List<ItemCombineEntry> GetCombineEntryList(string ids)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// ids travels as one string; joining several ids into it is left to the caller.
			var sign = SignHelper.Sign($"ids={ids}");
			var url = $"{baseAddress}/posapi/Sys/GetCombineEntryList?ids={ids}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// Unlike the flowId list calls, the list comes bare, not inside a SyncListResponse.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<ItemCombineEntry>>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>获取公告</summary>
		public DataTable GetBulletinContent(string branchId, int maxFlowId)
		{
			var baseAddress = ClientGlobal.BaseAddress;
			// maxFlowId goes into both the signed text and the query as an integer, after
			// branchId.
			var sign = SignHelper.Sign($"branchId={branchId}&maxFlowId={maxFlowId}");
			var url = $"{baseAddress}/posapi/Sys/GetBulletinContent?branchId={branchId}&maxFlowId={maxFlowId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// Json.NET's DataTable conversion infers each column's type from the JSON values. With
			// Decimal float handling, fractional columns become decimal rather than double.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>非管理员权限</summary>

		public DataTable GetFunPower(string funcId, string operId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// funcId and operId are signed and sent in that order.
			var sign = SignHelper.Sign($"funcId={funcId}&operId={operId}");
			var url = $"{baseAddress}/posapi/Sys/GetFunPower?funcId={funcId}&operId={operId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>获取卡客户主键 </summary>
		public string GetCustId()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetCustId?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The key comes back as a string in Data. This call takes no parameters besides sign.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取卡客户名称</summary>
		public string GetCustName()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetCustName?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// Same parameterless signed GET as the key lookup; only the path differs.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>获取供应商、往来单位、员工 单位信息匹配</summary>

		public DataSet GetBaseInfoByIdOrName(string type, string filter, string state)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// type, filter and state are inserted unencoded, in the same order, into both the
			// signed text and the query.
			var sign = SignHelper.Sign($"type={type}&filter={filter}&state={state}");
			var url = $"{baseAddress}/posapi/Sys/GetBaseInfoByIdOrName?type={type}&filter={filter}&state={state}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// A DataSet result can carry several tables in one reply. Json.NET builds one table
			// per property of the JSON object, named after that property.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataSet>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>不分门店按照type不分大小写查询</summary>
		public DataSet GetDictTableByType(string type)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"type={type}");
			// type is sent unchanged; no case conversion is done on the client.
			var url = $"{baseAddress}/posapi/Sys/GetDictTableByType?type={type}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataSet>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}


		/// <summary>获取UI模板列表</summary>
		public DataTable GetPosSysTempListDataTable()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetPosSysTempListDataTable?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The template list comes back as a single DataTable, typed column by column from the
			// JSON.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取UI模板</summary>

		public DataTable GetPosSysTempDataTable(string sheetId)
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			// sheetId picks one template; it is signed and sent unencoded.
			var sign = SignHelper.Sign($"sheetId={sheetId}");
			var url = $"{baseAddress}/posapi/Sys/GetPosSysTempDataTable?sheetId={sheetId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

		/// <summary>获取当前门店已登录员工信息</summary>
		public PosOnLineUserInfo GetOperLoginInfo(string branchId, string branchName, string operId, string operName, string posId)
		{

			var baseAddress = ClientGlobal.BaseAddress;
			// Five values are signed in the same order they appear in the query. Neither
			// branchName nor operName is URL-encoded in either text.
			var sign = SignHelper.Sign($"branchId={branchId}&branchName={branchName}&operId={operId}&operName={operName}&posId={posId}");
			var url = $"{baseAddress}/posapi/Sys/GetOperLoginInfo?branchId={branchId}&branchName={branchName}&operId={operId}&operName={operName}&posId={posId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// PosOnLineUserInfo is bound to its typed properties from Data.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<PosOnLineUserInfo>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;

		}

		/// <summary>移除当前门店登录员工</summary>
		public bool RemoveOperLoginInfo(string branchId, string operId, string posId)
		{
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"branchId={branchId}&operId={operId}&posId={posId}");
			// This removal is issued as a GET like the lookups, signed over branchId, operId and
			// posId in that order.
			var url = $"{baseAddress}/posapi/Sys/RemoveOperLoginInfo?branchId={branchId}&operId={operId}&posId={posId}&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;

		}


		/// <summary>验证码验证是否为合法软件</summary>

		public string GetSysSoftWareAuthInfo()
		{
			//组装url
			var baseAddress = ClientGlobal.BaseAddress;
			var sign = SignHelper.Sign($"");
			var url = $"{baseAddress}/posapi/Sys/GetSysSoftWareAuthInfo?&sign={sign}";
			var result = HttpUtility.Get(url, 30000);
			var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
			// The answer comes back as a string in Data. A code other than 10 throws before it is
			// returned.
			var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result, setting);
			if (apiResponse.Code != 10)
			{
				throw new Exception(apiResponse.Message);
			}
			return apiResponse.Data;
		}

	}
}
