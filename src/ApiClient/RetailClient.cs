/*
 * Wraps the server's Retail endpoints as blocking calls that each return typed data or throw.
 * Every query method builds a "name=value&name=value" text from its arguments, hands it to
 * SignHelper.Sign, and sends the same pairs plus the resulting sign as a GET query under
 * ClientGlobal.BaseAddress. The four write methods and the other request-object methods instead
 * POST the whole request serialized as JSON, with no sign. Each reply is read as an ApiResponse
 * envelope, and only Code 10 yields Data; any other code becomes an Exception carrying the
 * server's Message. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
 
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace MagneticCardMakeTool.ApiClient
{
      /// <summary>
      /// Has no fields, so instances are interchangeable and calls need no order.
      /// ClientGlobal.BaseAddress is read afresh inside every method, so a change to it applies
      /// from the next request on.
      /// </summary>
      public class RetailClient
    {
          /// <summary>
          /// Sends flowId both inside the signed text and in the query. For flowId 42 the signed
          /// text is "flowId=42" and the URL is BaseAddress +
          /// "/posapi/Retail/GetCurrencyEntityList?flowId=42&amp;sign=" followed by the sign.
          /// </summary>
          public SyncListResponse<CurrencyEntity> GetCurrencyEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      // The signed text must name the same parameters, with the same spelling and in the same
      // order, as the query built on the next line. Reordering or renaming either one alone makes
      // the sign describe a different request.
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetCurrencyEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      // With FloatParseHandling.Decimal, fractional JSON numbers that land in untyped places are
      // read as decimal instead of double, so a value such as 0.1 keeps its exact decimal digits.
      // Typed properties still take their declared type.
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<CurrencyEntity>>>(responseText, setting);
      // Only Code 10 counts as success. Any other code throws a plain Exception whose text is the
      // server's Message, so callers cannot tell it apart by type from other failures.
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Has the same flowId-only sign, query and Code-10 check as GetCurrencyEntityList; only
          /// the path and the element type differ.
          /// </summary>
          public SyncListResponse<POSTemplateEntity> GetPOSTemplateEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetPOSTemplateEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<POSTemplateEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Follows the flowId-only pattern; the result is a SyncListResponse of
          /// POSTemplatePicEntity.
          /// </summary>
          public SyncListResponse<POSTemplatePicEntity> GetPOSTemplatePicEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetPOSTemplatePicEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<POSTemplatePicEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The sign covers both pairs joined by '&amp;'. For flowId 7 and branchId "B01" the
          /// signed text is "flowId=7&amp;branchId=B01", and the query carries the same two pairs
          /// before sign. branchId goes into the URL unencoded.
          /// </summary>
          public SyncListResponse<DoubleScreenFileEntity> GetDoubleScreenFileEntity(Int32 flowId, String branchId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId + "&" + "branchId=" + branchId);
      string url = string.Format("{0}/posapi/Retail/GetDoubleScreenFileEntity?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<DoubleScreenFileEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Returns the Data string of a successful reply exactly as the server sent it, with no
          /// parsing or trimming.
          /// </summary>
          public String GetSheetIdService(String key)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "key=" + key);
      string url = string.Format("{0}/posapi/Retail/GetSheetIdService?key={1}&sign={2}", baseAddress, key, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<String>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs only "sheetId=" plus the value. A successful reply's Data is deserialized into a
          /// List of UnionPayRetailEntryEntity.
          /// </summary>
          public List<UnionPayRetailEntryEntity> GetUnionPayRetailEntry(String sheetId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId);
      string url = string.Format("{0}/posapi/Retail/GetUnionPayRetailEntry?sheetId={1}&sign={2}", baseAddress, sheetId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<List<UnionPayRetailEntryEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The reply's Data is turned into a DataTable by Newtonsoft's DataTable support, which
          /// infers each column's type from the values read. Under the decimal setting, a column of
          /// fractional numbers comes back as decimal.
          /// </summary>
          public DataTable GetPayInfoByDate(String date)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "date=" + date);
      string url = string.Format("{0}/posapi/Retail/GetPayInfoByDate?date={1}&sign={2}", baseAddress, date, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the POST form: the request object is serialized with default settings and becomes
          /// the whole body, and no sign is computed. The reply is deserialized without the decimal
          /// setting, so any fractional number in an untyped spot would be read as double.
          /// </summary>
          public List<RetailEntity> InsertRetailEntity(InsertRetailEntityRequest request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      // The endpoint URL is a plain concatenation with no query string, since every input travels
      // in the body.
      string url = baseAddress + "/posapi/Retail/InsertRetailEntity";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<List<RetailEntity>>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs "sheetId=...&amp;branchs=..." in that order. Both values, including the branchs
          /// text, are put into the URL exactly as given.
          /// </summary>
          public DataTable GetReturnMoneyById(String sheetId, String branchs)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "branchs=" + branchs);
      string url = string.Format("{0}/posapi/Retail/GetReturnMoneyById?sheetId={1}&branchs={2}&sign={3}", baseAddress, sheetId, branchs, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Follows the same sheetId and branchs sign and query as GetReturnMoneyById, against the
          /// GetRetailIndentEntityById path.
          /// </summary>
          public DataTable GetRetailIndentEntityById(String sheetId, String branchs)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "branchs=" + branchs);
      string url = string.Format("{0}/posapi/Retail/GetRetailIndentEntityById?sheetId={1}&branchs={2}&sign={3}", baseAddress, sheetId, branchs, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the same two-parameter pattern again. Only the path differs from the two methods
          /// above.
          /// </summary>
          public DataTable GetDeliveryNoteEntryById(String sheetId, String branchs)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "branchs=" + branchs);
      string url = string.Format("{0}/posapi/Retail/GetDeliveryNoteEntryById?sheetId={1}&branchs={2}&sign={3}", baseAddress, sheetId, branchs, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Posts the serialized request and returns the bool in Data once Code is 10.
          /// </summary>
          public bool UpdateStateByReturnId(UpdateStateByReturnIdRequest request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/UpdateStateByReturnId";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<bool>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the POST form, returning the Data string of a successful reply.
          /// </summary>
          public string UpdateOnDeliveryStatus(UpdateOnDeliveryStatusRequest request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/UpdateOnDeliveryStatus";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<string>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the POST form again, returning the server's Data string on Code 10.
          /// </summary>
          public string InsertRetailPayInfoByPick(InsertRetailPayInfoByPickRequest request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/InsertRetailPayInfoByPick";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<string>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The bool is concatenated into the signed text and formatted into the URL, and both use
          /// bool.ToString. So isOnline true gives "isOnline=True" in each, and the two stay in
          /// step.
          /// </summary>
          public DataTable SearchReturnRetail(String retailId, String storageId, bool isOnline)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "retailId=" + retailId + "&" + "storageId=" + storageId + "&" + "isOnline=" + isOnline);
      string url = string.Format("{0}/posapi/Retail/SearchReturnRetail?retailId={1}&storageId={2}&isOnline={3}&sign={4}", baseAddress, retailId, storageId, isOnline, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// payTypeFlag and branchId default to empty strings and still appear as empty pairs. A
          /// call that omits them signs text ending in "&amp;payTypeFlag=&amp;branchId=", and the
          /// URL ends with the same pairs before sign. Passing null produces the same text, because
          /// concatenation and string.Format both render null as empty.
          /// </summary>
          public DataTable RePrintSheet(String sheetId, String OperId, String sheetType, String startTiime, String endTime, bool IsHasReturnRetail, String payTypeFlag = "", String branchId = "")
          {
      string baseAddress = ClientGlobal.BaseAddress;
      // The signed text has eight pairs, keyed exactly as the query keys, including "startTiime"
      // and "IsHasReturnRetail" as spelled. Renaming one side only would change what is signed.
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "OperId=" + OperId + "&" + "sheetType=" + sheetType + "&" + "startTiime=" + startTiime + "&" + "endTime=" + endTime + "&" + "IsHasReturnRetail=" + IsHasReturnRetail + "&" + "payTypeFlag=" + payTypeFlag + "&" + "branchId=" + branchId);
      string url = string.Format("{0}/posapi/Retail/RePrintSheet?sheetId={1}&OperId={2}&sheetType={3}&startTiime={4}&endTime={5}&IsHasReturnRetail={6}&payTypeFlag={7}&branchId={8}&sign={9}", baseAddress, sheetId, OperId, sheetType, startTiime, endTime, IsHasReturnRetail, payTypeFlag, branchId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Returns a DataSet. Newtonsoft's DataSet support reads the reply's Data as an object
          /// whose property names become the table names.
          /// </summary>
          public DataSet GetRetailAndItemTableBySheet(String sheetId, String SheetType)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "SheetType=" + SheetType);
      string url = string.Format("{0}/posapi/Retail/GetRetailAndItemTableBySheet?sheetId={1}&SheetType={2}&sign={3}", baseAddress, sheetId, SheetType, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataSet>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs just the sheetId pair. The DataTable columns are inferred from the returned
          /// rows.
          /// </summary>
          public DataTable GetRetailPayList(String sheetId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId);
      string url = string.Format("{0}/posapi/Retail/GetRetailPayList?sheetId={1}&sign={2}", baseAddress, sheetId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Sends sheetId, Amount and VipId as three signed pairs and returns the server's Data
          /// string unchanged on Code 10.
          /// </summary>
          public String IsExistRetailId(String sheetId, Double Amount, String VipId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      // Amount is a Double, rendered with the invariant culture in both the signed text and the
      // URL, so 12.5 is "12.5" whatever the machine's culture.
      string amount = Amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "Amount=" + amount + "&" + "VipId=" + VipId);
      string url = string.Format("{0}/posapi/Retail/IsExistRetailId?sheetId={1}&Amount={2}&VipId={3}&sign={4}", baseAddress, sheetId, amount, VipId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<String>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs "sheetId=...&amp;payType=..." and deserializes Data into a List of
          /// ZFBRetailEntryEntity.
          /// </summary>
          public List<ZFBRetailEntryEntity> GetZFBRetailEntry(String sheetId, String payType)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "sheetId=" + sheetId + "&" + "payType=" + payType);
      string url = string.Format("{0}/posapi/Retail/GetZFBRetailEntry?sheetId={1}&payType={2}&sign={3}", baseAddress, sheetId, payType, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<List<ZFBRetailEntryEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the single "id=" pair for both the sign and the query. The result is a List of
          /// RetailPayEntity.
          /// </summary>
          public List<RetailPayEntity> GetTkRetailPayListById(String id)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "id=" + id);
      string url = string.Format("{0}/posapi/Retail/GetTkRetailPayListById?id={1}&sign={2}", baseAddress, id, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<List<RetailPayEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the same "id=" sign and query as GetTkRetailPayListById. Data is read as a single
          /// RetailEntity rather than a list.
          /// </summary>
          public RetailEntity GetRetailEntityById(String id)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "id=" + id);
      string url = string.Format("{0}/posapi/Retail/GetRetailEntityById?id={1}&sign={2}", baseAddress, id, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<RetailEntity>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the POST form. The reply is deserialized into a List of
          /// PayAndCheckAccountFlowEntity without the decimal setting.
          /// </summary>
          public List<PayAndCheckAccountFlowEntity> InsertPayAndCheckAccountFlowByPos(InsertPayAndCheckAccountFlowByPosRequest request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/InsertPayAndCheckAccountFlowByPos";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<List<PayAndCheckAccountFlowEntity>>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// datetime is passed as a caller-formatted string, unencoded in the URL. Any change in
          /// its format changes both the signed text and the query.
          /// </summary>
          public bool GetCheckAccountFlag(String branchId, String operId, String datetime)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "branchId=" + branchId + "&" + "operId=" + operId + "&" + "datetime=" + datetime);
      string url = string.Format("{0}/posapi/Retail/GetCheckAccountFlag?branchId={1}&operId={2}&datetime={3}&sign={4}", baseAddress, branchId, operId, datetime, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<bool>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs "key=...&amp;type=..." in that order and returns the Data string of a successful
          /// reply.
          /// </summary>
          public String GetServiceItemsSheetId(String key, String type)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "key=" + key + "&" + "type=" + type);
      string url = string.Format("{0}/posapi/Retail/GetServiceItemsSheetId?key={1}&type={2}&sign={3}", baseAddress, key, type, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<String>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Posts the ConvenienceServicesEntity itself as the body and returns the bool in Data.
          /// </summary>
          public bool SaveConvenienceServices(ConvenienceServicesEntity request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/SaveConvenienceServices";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<bool>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The five pairs are signed with their raw values.
          /// </summary>
          public DataTable GetBranchConvenceServiceList(String branchId, String operId, String beginDate, String endDate, String filter)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "branchId=" + branchId + "&" + "operId=" + operId + "&" + "beginDate=" + beginDate + "&" + "endDate=" + endDate + "&" + "filter=" + filter);
      // Only beginDate, endDate and filter are URL-encoded here, while the signed text holds them
      // unencoded. For filter "a b", WebUtility.UrlEncode puts "a+b" in the URL, but the signed
      // text contains "filter=a b".
      string url = string.Format("{0}/posapi/Retail/GetBranchConvenceServiceList?branchId={1}&operId={2}&beginDate={3}&endDate={4}&filter={5}&sign={6}", baseAddress, branchId, operId, System.Net.WebUtility.UrlEncode(beginDate), System.Net.WebUtility.UrlEncode(endDate), System.Net.WebUtility.UrlEncode(filter), sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Both optional parameters still appear in the signed text and the query. With defaults,
          /// the tail is "&amp;isDaySum=False&amp;posId=", because bool.ToString gives "False" and
          /// the empty posId leaves an empty value.
          /// </summary>
          public DataTable GetCashierDaysumDate(String operId, String dutyTime, String branchId, bool isDaySum = false, String posId = "")
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "operId=" + operId + "&" + "dutyTime=" + dutyTime + "&" + "branchId=" + branchId + "&" + "isDaySum=" + isDaySum + "&" + "posId=" + posId);
      string url = string.Format("{0}/posapi/Retail/GetCashierDaysumDate?operId={1}&dutyTime={2}&branchId={3}&isDaySum={4}&posId={5}&sign={6}", baseAddress, operId, dutyTime, branchId, isDaySum, posId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs five pairs in the order operId, beginDate, endDate, branchId, posId, matching
          /// the query. The date strings go into the URL unencoded.
          /// </summary>
          public DataTable GetCashierDaysum(String operId, String beginDate, String endDate, String branchId, String posId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "operId=" + operId + "&" + "beginDate=" + beginDate + "&" + "endDate=" + endDate + "&" + "branchId=" + branchId + "&" + "posId=" + posId);
      string url = string.Format("{0}/posapi/Retail/GetCashierDaysum?operId={1}&beginDate={2}&endDate={3}&branchId={4}&posId={5}&sign={6}", baseAddress, operId, beginDate, endDate, branchId, posId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs eight pairs, with CashierId and assistantId keyed as spelled. The keys and their
          /// order are copied exactly into the query.
          /// </summary>
          public DataTable GetSaleDetail(String operId, String CashierId, String beginDate, String endDate, String branchId, String itemId, String assistantId, String posId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "operId=" + operId + "&" + "CashierId=" + CashierId + "&" + "beginDate=" + beginDate + "&" + "endDate=" + endDate + "&" + "branchId=" + branchId + "&" + "itemId=" + itemId + "&" + "assistantId=" + assistantId + "&" + "posId=" + posId);
      string url = string.Format("{0}/posapi/Retail/GetSaleDetail?operId={1}&CashierId={2}&beginDate={3}&endDate={4}&branchId={5}&itemId={6}&assistantId={7}&posId={8}&sign={9}", baseAddress, operId, CashierId, beginDate, endDate, branchId, itemId, assistantId, posId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs the four pairs operId, beginDate, endDate, branchId, in the same order as the
          /// query.
          /// </summary>
          public DataTable GetSaleSum(String operId, String beginDate, String endDate, String branchId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "operId=" + operId + "&" + "beginDate=" + beginDate + "&" + "endDate=" + endDate + "&" + "branchId=" + branchId);
      string url = string.Format("{0}/posapi/Retail/GetSaleSum?operId={1}&beginDate={2}&endDate={3}&branchId={4}&sign={5}", baseAddress, operId, beginDate, endDate, branchId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Returns a DataSet. Each table in the reply's Data arrives under its own name, with
          /// column types inferred under the decimal setting.
          /// </summary>
          public DataSet GetUserClassInfo(String branchId, String storageId, String dutyTime, String operId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "branchId=" + branchId + "&" + "storageId=" + storageId + "&" + "dutyTime=" + dutyTime + "&" + "operId=" + operId);
      string url = string.Format("{0}/posapi/Retail/GetUserClassInfo?branchId={1}&storageId={2}&dutyTime={3}&operId={4}&sign={5}", baseAddress, branchId, storageId, dutyTime, operId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataSet>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the flowId-only sync pattern, returning a SyncListResponse of PrizeItemEntity.
          /// </summary>
          public SyncListResponse<PrizeItemEntity> GetPrizeItemEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetPrizeItemEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<PrizeItemEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the same flowId-only pattern, with ServiceItemsEntity elements.
          /// </summary>
          public SyncListResponse<ServiceItemsEntity> GetServiceItemsEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetServiceItemsEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ServiceItemsEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Uses the flowId-only pattern once more, for InvoicePrintTemplateEntity.
          /// </summary>
          public SyncListResponse<InvoicePrintTemplateEntity> GetInvoicePrintTemplateEntityList(Int32 flowId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "flowId=" + flowId);
      string url = string.Format("{0}/posapi/Retail/GetInvoicePrintTemplateEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<InvoicePrintTemplateEntity>>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs five pairs with ItemClsId, dutyDate and logType as spelled. The values go into
          /// the URL unencoded.
          /// </summary>
          public DataTable GetManagerLogList(String operId, String branchId, String ItemClsId, String dutyDate, String logType)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "operId=" + operId + "&" + "branchId=" + branchId + "&" + "ItemClsId=" + ItemClsId + "&" + "dutyDate=" + dutyDate + "&" + "logType=" + logType);
      string url = string.Format("{0}/posapi/Retail/GetManagerLogList?operId={1}&branchId={2}&ItemClsId={3}&dutyDate={4}&logType={5}&sign={6}", baseAddress, operId, branchId, ItemClsId, dutyDate, logType, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Posts the DepositEntity as the JSON body, with no sign, and returns the bool in Data.
          /// </summary>
          public bool UploadDeposit(DepositEntity request)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string url = baseAddress + "/posapi/Retail/UploadDeposit";
      string postData = JsonConvert.SerializeObject(request);
      string responseText = HttpUtility.Post(url, postData);
      var result = JsonConvert.DeserializeObject<ApiResponse<bool>>(responseText);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The keys BranchId, str, dtStart and dtEnd are signed and sent with that exact casing.
          /// The four values are written into the URL as given.
          /// </summary>
          public DataTable GetVipDepositFlow(String BranchId, String str, String dtStart, String dtEnd)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "BranchId=" + BranchId + "&" + "str=" + str + "&" + "dtStart=" + dtStart + "&" + "dtEnd=" + dtEnd);
      string url = string.Format("{0}/posapi/Retail/GetVipDepositFlow?BranchId={1}&str={2}&dtStart={3}&dtEnd={4}&sign={5}", baseAddress, BranchId, str, dtStart, dtEnd, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// The single pair uses the capitalised key "SheetId" in both the sign and the query,
          /// unlike the lower-case sheetId of the other methods.
          /// </summary>
          public DataTable GetRetailByDeposit(String SheetId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "SheetId=" + SheetId);
      string url = string.Format("{0}/posapi/Retail/GetRetailByDeposit?SheetId={1}&sign={2}", baseAddress, SheetId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
          /// <summary>
          /// Signs SchemeId, BranchId and VipId in that order and returns the bool in Data when
          /// Code is 10.
          /// </summary>
          public bool ValidateUnDepositItem(String SchemeId, String BranchId, String VipId)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "SchemeId=" + SchemeId + "&" + "BranchId=" + BranchId + "&" + "VipId=" + VipId);
      string url = string.Format("{0}/posapi/Retail/ValidateUnDepositItem?SchemeId={1}&BranchId={2}&VipId={3}&sign={4}", baseAddress, SchemeId, BranchId, VipId, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<bool>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
		  /// <summary>
		  /// ItemIds is a single string, signed and sent unencoded as given, so any separators
		  /// inside it pass straight into the query.
		  /// </summary>
		  public DataTable GetCommissionPlanByBranchIdAndItemIds(String BranchId, String ItemIds)
          {
      string baseAddress = ClientGlobal.BaseAddress;
      string sign = SignHelper.Sign("" + "BranchId=" + BranchId + "&" + "ItemIds=" + ItemIds);
      string url = string.Format("{0}/posapi/Retail/GetCommissionPlanByBranchIdAndItemIds?BranchId={1}&ItemIds={2}&sign={3}", baseAddress, BranchId, ItemIds, sign);
      string responseText = HttpUtility.Get(url);
      var setting = new JsonSerializerSettings { FloatParseHandling = FloatParseHandling.Decimal };
      var result = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(responseText, setting);
      if (result.Code!=10)
      {
          throw  new Exception(result.Message);
      }
      return result.Data;
          }
}
}
