/*
 * Wraps the remote sheet API so that each public method performs one HTTP round trip and returns
 * the payload of a shared response envelope. Lookups go out as GET requests: their parameters
 * travel in the query string, followed by a sign value that SignHelper.Sign computes over the same
 * key=value text. Save-and-approve calls and list requests go out as POST requests: the request
 * object is serialized to JSON, with no sign. Every method reads the base address from
 * ClientGlobal at call time, passes 30000 to HttpUtility, and treats only response code 10 as
 * success; any other code throws an Exception carrying the server message. GET responses are
 * parsed with FloatParseHandling.Decimal and POST responses with default settings. The class has
 * no fields, so calls share nothing beyond ClientGlobal and need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 表单单据接口
    /// </summary>
    public class SheetClient
    {

        /// <summary>
        /// 查询询价申请单据模板列表
        /// </summary>
        /// <returns></returns>
        public SyncListResponse<EnquiryTemplateEntity> GetEnquiryTemplateEntity(int flowId)
        {
            // The base address is read from a static member on every call, so changing
            // ClientGlobal.BaseAddress affects the very next request. The path below starts with a
            // slash, so a base address that ends in one would give a doubled slash before posapi.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The "{0}" slot is always filled with an empty string, so the signed text is just the
            // key=value pairs. For flowId 7 the signed text is "flowId=7", the same key and value
            // that the query string carries before the sign.
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));
            // The sign goes last in the query, after the same parameters it was computed from.
            // Adding a parameter to the query without adding it to the signed text, or the
            // reverse, makes the two disagree.
            string url = string.Format("{0}/posapi/Sheet/GetEnquiryTemplateEntity?flowId={1}&sign={2}", BaseAddress, flowId, sign);

            // Returns the response body as text; how a transport failure surfaces depends on
            // HttpUtility, not on this method.
            var result = HttpUtility.Get(url, 30000);

            // FloatParseHandling.Decimal only changes how fractional JSON numbers are read into
            // untyped slots such as object, JToken or DataTable cells. Properties declared with a
            // numeric type on EnquiryTemplateEntity keep that type.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<EnquiryTemplateEntity>>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Code 10 is the only success value. Any other value throws, and so does a body that
            // leaves Code at a default. A body that deserializes to null makes this check throw
            // NullReferenceException instead of the message exception.
            if (resEntity.Code != 10)
            {
                // Only the server message is carried over; the code itself is not kept on the
                // exception. A null Message gives the framework's default exception text.
                throw new Exception(resEntity.Message);
            }

            // The payload is returned as parsed and may be null if the envelope's Data was null or
            // absent.
            return resEntity.Data;
        }

        #region 查询
        /// <summary>
        /// 分配单号
        /// </summary>
        /// <param name="sheetType">录入单类型常量<see cref="AppConstant.SheetType"/></param>
        /// <param name="operBranchId"></param>
        /// <returns></returns>
        public string GetSheetNo(string sheetType, string operBranchId)
        {
            // Same request pattern as above: read the base, sign, build the query, GET, unwrap.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Both values are inserted as given. For sheetType "A" and operBranchId "01" the
            // signed text is "sheetType=A&operBranchId=01", and the query repeats exactly those
            // two pairs in that order.
            string sign = SignHelper.Sign(string.Format("{0}sheetType={1}&operBranchId={2}", "", sheetType, operBranchId));
            // sheetType and operBranchId are not URL-encoded, so they must not contain characters
            // such as &, = or # that would split or end the query.
            string url = string.Format("{0}/posapi/Sheet/GetSheetNo?sheetType={1}&operBranchId={2}&sign={3}", BaseAddress, sheetType, operBranchId, sign);

            var result = HttpUtility.Get(url, 30000);

            // The sheet number comes back as a plain string in Data; the float setting has no
            // effect on a string target.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws, so a caller that gets a return value knows the server reported
            // success, though the string itself may still be empty or null.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // The number is handed back without trimming or validation.
            return resEntity.Data;
        }
        /// <summary>
        /// 根据参数获取批次列表
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="branchId"></param>
        /// <param name="sheetType"></param>
        /// <returns></returns>
        public DataTable GetBatchListByParam(string operId, string beginDate, string endDate, string branchId, string sheetType)
        {
            // Five filters feed one signed query; a null argument is formatted as an empty string
            // by string.Format in both the signed text and the URL, giving pairs such as
            // "beginDate=".
            string BaseAddress = ClientGlobal.BaseAddress;
            // beginDate and endDate are plain strings, so whatever date format the caller chooses
            // is signed and sent unchanged. The key order here must match the order in the query
            // below.
            string sign = SignHelper.Sign(string.Format("{0}operId={1}&beginDate={2}&endDate={3}&branchId={4}&sheetType={5}", "", operId, beginDate, endDate, branchId, sheetType));
            // None of the five values is URL-encoded before insertion.
            string url = string.Format("{0}/posapi/Sheet/GetBatchListByParam?operId={1}&beginDate={2}&endDate={3}&branchId={4}&sheetType={5}&sign={6}", BaseAddress, operId, beginDate, endDate, branchId, sheetType, sign);

            var result = HttpUtility.Get(url, 30000);

            // Newtonsoft builds the DataTable from a JSON array of row objects and picks each
            // column's type from the first row. With Decimal float handling, a first-row value of
            // 1.5 makes a decimal column instead of a double one, and a first-row null makes a
            // string column.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Failure is reported only through the thrown exception; an empty table with code 10
            // is a normal result.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the table built by the converter; it is not copied or post-processed here.
            return resEntity.Data;
        }
        /// <summary>
        /// 盘点单保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveStockTaking(SaveAndApproveStockTakingRequest request)
        {
            // POST calls carry no sign and no query string; the whole request travels in the body.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The endpoint path is appended by plain concatenation, so the base address must not
            // already end in a slash.
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveStockTaking";
            // Serialized with default Newtonsoft settings, so property names and null handling
            // follow the request class's own attributes. A null request becomes the JSON text
            // "null".
            string json = JsonConvert.SerializeObject(request);

            // The JSON text is passed to HttpUtility.Post together with the same 30000 used for
            // every request in this class.
            var result = HttpUtility.Post(url, json, 30000);

            // No settings are passed here, unlike the GET methods; for a bool payload this makes
            // no difference.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Code 10 with a false payload is still returned, so callers need to check both the
            // exception path and the returned bool.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // True or false exactly as the server set Data; a missing Data field leaves the bool
            // at false.
            return resEntity.Data;
        }
        /// <summary>
        /// 简化盘点—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveBriefStockTaking(SaveAndApproveBriefStockTakingRequest request)
        {
            // Same POST pattern as the full stock-taking save, against a different endpoint.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveBriefStockTaking";
            // The brief request object is serialized whole; any field the server needs must
            // already be set on it.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // The bool result is read without custom settings.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // A rejected save surfaces only as the thrown message; no partial result is returned.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 清仓盘点—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveClearOutStockTaking(SaveAndApproveBriefStockTakingRequest request)
        {
            // Takes the same request type as the brief stock-taking save; only the endpoint path
            // below differs, so one request object can be sent to either.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Changing this path is the only thing that separates this call from
            // SaveAndApproveBriefStockTaking.
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveClearOutStockTaking";
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Parsed the same way as the other bool saves.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // As elsewhere, any code other than 10 becomes an Exception.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 获询价单据据模板
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="templateName"></param>
        /// <returns></returns>
        public DataTable GetEnquiryTemplate(string templateId, string templateName)
        {
            // Looks up a template by id and name in a single signed GET.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The sign is computed over the raw templateName, while the query carries its encoded
            // form. The two agree only once the receiving side has decoded the query.
            string sign = SignHelper.Sign(string.Format("{0}templateId={1}&templateName={2}", "", templateId, templateName));
            // Only templateName is URL-encoded here, and templateId is inserted raw. For a name "A
            // B", WebUtility.UrlEncode sends "A+B". A null name encodes to null, which
            // string.Format writes as an empty value.
            string url = string.Format("{0}/posapi/Sheet/GetEnquiryTemplate?templateId={1}&templateName={2}&sign={3}", BaseAddress, templateId, System.Net.WebUtility.UrlEncode(templateName), sign);

            var result = HttpUtility.Get(url, 30000);

            // Table columns take their types from the first row, with fractional numbers read as
            // decimal.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // An unknown template that the server reports with code 10 comes back as whatever Data
            // holds, possibly an empty table or null.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 询价申请保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveEnquiryRequest(SaveAndApproveEnquiryRequestRequest request)
        {
            // Posts the enquiry request and returns the server's bool.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveEnquiryRequest";
            // The request object's whole graph is serialized, including any detail collections it
            // holds.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload, default settings.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Code 10 is the only success code accepted.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 判断批次是否有效
        /// </summary>
        /// <param name="batchId"></param>
        /// <returns></returns>
        public bool IsEffectiveBatch(string batchId)
        {
            // Single-parameter signed GET.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For batchId "B1" the signed text is "batchId=B1".
            string sign = SignHelper.Sign(string.Format("{0}batchId={1}", "", batchId));
            // batchId is not encoded, so it must be free of query delimiters.
            string url = string.Format("{0}/posapi/Sheet/IsEffectiveBatch?batchId={1}&sign={2}", BaseAddress, batchId, sign);

            var result = HttpUtility.Get(url, 30000);

            // The float setting has no effect on a bool payload but is kept to match the other GET
            // calls.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A batch the server deems invalid is expected as false with code 10; other codes
            // throw instead.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the validity flag as sent.
            return resEntity.Data;
        }
        /// <summary>
        /// 加载商品画面时是否符合盘点条件[按批次]
        /// </summary>
        /// <param name="batchId"></param>
        /// <param name="ItemId"></param>
        /// <returns></returns>
        public bool OnAddItemValidationeBatch(string batchId, string ItemId)
        {
            // Checks one item against one batch.
            string BaseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}batchId={1}&ItemId={2}", "", batchId, ItemId));
            // Neither value is URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/OnAddItemValidationeBatch?batchId={1}&ItemId={2}&sign={3}", BaseAddress, batchId, ItemId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload; the settings object matches the other GET methods.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws rather than returning false, so false means the server answered
            // and the item failed the check.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // The flag goes straight back to the caller.
            return resEntity.Data;
        }

        /// <summary>
        /// 加载商品画面时是否符合盘点条件[简化盘点]
        /// </summary>
        /// <param name="ItemId"></param>
        /// <returns></returns>
        public bool OnAddItemValidationeBrefStock(string ItemId)
        {
            // Same check as the batch variant, without a batch id.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Only the ItemId pair is signed, so for "I9" the signed text is "ItemId=I9".
            string sign = SignHelper.Sign(string.Format("{0}ItemId={1}", "", ItemId));
            // ItemId is inserted raw into the query.
            string url = string.Format("{0}/posapi/Sheet/OnAddItemValidationeBrefStock?ItemId={1}&sign={2}", BaseAddress, ItemId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload, parsed the same way as the batch check.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the server's answer unchanged.
            return resEntity.Data;
        }
        /// <summary>
        /// 查询询价版本信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DataTable GetVoucherTable(Dictionary<string, string> request)
        {
            // Filters arrive as a free-form dictionary rather than a typed request.
            string BaseAddress = ClientGlobal.BaseAddress;
            // No query string and no sign; the dictionary alone forms the body.
            string url = BaseAddress + "/posapi/Sheet/GetVoucherTable";
            // A Dictionary of strings serializes to a flat JSON object whose property names are
            // the keys. An empty dictionary sends "{}", and a null one sends "null".
            string json = JsonConvert.SerializeObject(request);

            // Posted with the same 30000 argument as every other call.
            var result = HttpUtility.Post(url, json, 30000);

            // Without FloatParseHandling.Decimal, a fractional value in the first row makes a
            // double column here, whereas the GET methods would make it decimal.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result);

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // The table is returned as built by the converter.
            return resEntity.Data;
        }
        /// <summary>
        /// 加工修理单保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string SaveAndApproveProcessing(ProcessingEntity request)
        {
            // Unlike most save-and-approve calls, this one returns a string payload.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveProcessing";
            // The processing entity is serialized as a whole with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // The envelope's Data is read as a string; what it holds is defined by the server.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result);

            // A failed save throws with the server message.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the string, which may be null or empty.
            return resEntity.Data;
        }
        /// <summary>
        /// 配送验收—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveDeliveryReceiving(SaveAndApproveDeliveryReceivingRequest request)
        {
            // Posts a delivery receiving request for save and approval.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveDeliveryReceiving";
            // The request is serialized without custom settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload, default parsing.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 查询根据版本获取单据编号
        /// </summary>
        /// <param name="voucherId"></param>
        /// <returns></returns>
        public string VoucherHasUsed(string voucherId)
        {
            // Queries by voucher id and returns the string payload.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For voucherId "V1" the signed text is "voucherId=V1".
            string sign = SignHelper.Sign(string.Format("{0}voucherId={1}", "", voucherId));
            // voucherId is not URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/VoucherHasUsed?voucherId={1}&sign={2}", BaseAddress, voucherId, sign);

            var result = HttpUtility.Get(url, 30000);

            // String target, so the float setting has no effect.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws; an unused voucher reported with code 10 returns normally.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // The string is returned as given, and callers interpret its content.
            return resEntity.Data;
        }
        /// <summary>
        /// 描述:供应商配送验收—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveSupplierDeliveryReceiving(SaveAndApproveSupplierDeliveryReceivingRequest request)
        {
            // Supplier variant of the delivery receiving save.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveSupplierDeliveryReceiving";
            // Its own request type is serialized whole.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Only code 10 is success.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>  
        /// 根据参数查询出批次库存;
        /// </summary>
        /// <param name="SheetType">  
        /// 单据类型
        /// </param>  
        /// <param name="BranchId"> 
        /// 门店
        /// </param>  
        /// <param name="ItemId">  
        /// 商品ID
        /// </param>  
        /// <param name="SupplierId">  
        /// 供应商ID
        /// </param>  
        /// <param name="SheetId">  
        /// 单据编号
        /// </param> 
        /// <param name="voucherId">  
        /// 版本号
        /// </param>   
        /// <returns>
        /// 返回查询结果
        /// 类型：System.Data.DataTable
        /// </returns>
        public DataTable GetBatchStockList(string SheetType, string BranchId, string ItemId, string SupplierId, string SheetId, string voucherId)
        {
            // Six lookup keys, signed and queried in the same order.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Keys keep their mixed casing, with SheetType through SheetId capitalized and
            // voucherId lower-case. A null SupplierId becomes "SupplierId=" in both the signed
            // text and the query.
            string sign = SignHelper.Sign(string.Format("{0}SheetType={1}&BranchId={2}&ItemId={3}&SupplierId={4}&SheetId={5}&voucherId={6}", "", SheetType, BranchId, ItemId, SupplierId, SheetId, voucherId));
            // All six values are inserted without URL-encoding.
            string url = string.Format("{0}/posapi/Sheet/GetBatchStockList?SheetType={1}&BranchId={2}&ItemId={3}&SupplierId={4}&SheetId={5}&voucherId={6}&sign={7}", BaseAddress, SheetType, BranchId, ItemId, SupplierId, SheetId, voucherId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Column types come from the first returned row; quantities with a fraction there
            // become decimal columns.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Any code other than 10 throws with the server message.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the stock table.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public DataTable GetItemStockInfo(string itemId, string branchId)
        {
            // Two-key signed GET for one item at one branch.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For itemId "I1" and branchId "B2" the signed text is "itemId=I1&branchId=B2".
            string sign = SignHelper.Sign(string.Format("{0}itemId={1}&branchId={2}", "", itemId, branchId));
            // Both values are placed raw in the query.
            string url = string.Format("{0}/posapi/Sheet/GetItemStockInfo?itemId={1}&branchId={2}&sign={3}", BaseAddress, itemId, branchId, sign);

            var result = HttpUtility.Get(url, 30000);

            // DataTable columns are typed from the first row, with fractional numbers read as
            // decimal.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the table unchanged.
            return resEntity.Data;
        }
        /// <summary>
        /// 清除页面没有审核的明细商品库存状态数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string RemoveItemList(ItemStatus request)
        {
            // Posts the item status object and returns the server's string.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/RemoveItemList";
            // The ItemStatus request is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // String payload, default parsing.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result);

            // A rejected request throws instead of returning a message string.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // The string is returned as given.
            return resEntity.Data;
        }

        /// <summary>
        /// Web作业时判断标准库存成本价是否都输入
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string ValidateCostPrice(BranchItemCost request)
        {
            // Posts branch item cost data and returns a string from the server.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/ValidateCostPrice";
            // The BranchItemCost object is serialized whole.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // String payload; its content, not the code, carries the validation result when the
            // code is 10.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result);

            // Transport-level or server failures that come back with a code other than 10 throw.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the server string.
            return resEntity.Data;
        }
        /// <summary>
        /// 描述:供应商配送退货—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveSupplierDeliveryReturning(SaveAndApproveSupplierDeliveryReturningRequest request)
        {
            // Supplier delivery return save, using the common POST pattern.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveSupplierDeliveryReturning";
            // The request graph is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 内部调拨—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveTransferInternal(SaveAndApproveTransferInternaRequest request)
        {
            // Posts the request type named SaveAndApproveTransferInternaRequest to the
            // TransferInternal endpoint.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveTransferInternal";
            // The whole request is serialized as it stands.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload, default parsing.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Only code 10 is success.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 配送退货—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveDeliveryReturning(SaveAndApproveDeliveryReturningRequest request)
        {
            // Delivery return save, with the same shape as the supplier variant but a different
            // endpoint.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveDeliveryReturning";
            // Serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // A non-10 code throws.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 区域调拨-转出 保存并审核
        /// </summary>
        /// <param name="request"></param> 
        /// <returns></returns>
        public bool SaveAndApproveTransferOut(SaveAndApproveTransferOutRequest request)
        {
            // Outbound half of a regional transfer; the inbound half uses SaveAndApproveTransferIn
            // with its own request type.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveTransferOut";
            // The request is serialized whole.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 区域调拨-转入 保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveTransferIn(SaveAndApproveTransferInRequest request)
        {
            // Inbound half of a regional transfer.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveTransferIn";
            // The request is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 库存调整—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveStockAdjust(SaveAndApproveStockAdjustRequest request)
        {
            // Stock adjustment save and approval.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveStockAdjust";
            // The request is serialized whole.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload, default parsing.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 调价-保存审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApprovePriceAdjust(SaveAndApprovePriceAdjustRequest request)
        {
            // Price adjustment save and approval.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApprovePriceAdjust";
            // The request graph is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Only code 10 is success.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 获得调价单状态
        /// </summary>
        /// <param name="priceAdjustId"></param>
        /// <returns></returns>
        public bool GetPriceAdjustStatus(string priceAdjustId)
        {
            // Reads the status of one price adjustment as a bool.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For priceAdjustId "P1" the signed text is "priceAdjustId=P1".
            string sign = SignHelper.Sign(string.Format("{0}priceAdjustId={1}", "", priceAdjustId));
            // The id is inserted without encoding.
            string url = string.Format("{0}/posapi/Sheet/GetPriceAdjustStatus?priceAdjustId={1}&sign={2}", BaseAddress, priceAdjustId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload; the float setting is inert here.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws, so the returned bool always comes from a successful response.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the flag.
            return resEntity.Data;
        }
        /// <summary>
        /// 根据门店Id判断是否有未使用的单据
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public bool WcfIsExistsNoUseSheet(string branchId)
        {
            // One signed parameter, branchId.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The signed text is "branchId=" followed by the raw id.
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}", "", branchId));
            // branchId is not URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/WcfIsExistsNoUseSheet?branchId={1}&sign={2}", BaseAddress, branchId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the server's flag.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取加盟店单据应付金额
        /// </summary>
        /// <param name="banchId"></param>
        /// <param name="operId"></param>
        /// <returns></returns>
        public double GetAlliedShopSheetNeedPayAmt(string banchId, string operId)
        {
            // Takes its branch parameter as banchId and sends it under that same key name.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The signed text uses "banchId", exactly as the query does; renaming one without the
            // other makes them disagree.
            string sign = SignHelper.Sign(string.Format("{0}banchId={1}&operId={2}", "", banchId, operId));
            // Neither value is encoded.
            string url = string.Format("{0}/posapi/Sheet/GetAlliedShopSheetNeedPayAmt?banchId={1}&operId={2}&sign={3}", BaseAddress, banchId, operId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Data is declared as double, so the amount ends up as a double whatever the float
            // setting; a fraction such as 12.34 may therefore not be exactly representable.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<double>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the amount as a double.
            return resEntity.Data;
        }
        /// <summary>
        /// 根据参数获取配送单金额
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public double GetDeliveryAmtByList(SheetEnquiryRequest request)
        {
            // Posts enquiry parameters and returns a single amount.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/GetDeliveryAmtByList";
            // The SheetEnquiryRequest is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Default settings with a double target; the amount is parsed as double.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<double>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the double amount; a missing Data field leaves it at 0.
            return resEntity.Data;
        }
        /// <summary>
        /// 自动补货列表
        /// </summary>
        /// <param name="branchId"></param>
        /// <param name="mode"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetAutoReplementList(string branchId, string mode, string beginDate, string endDate)
        {
            // Four signed filters; mode and the two dates are plain strings sent as given.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The key order is branchId, mode, beginDate, endDate, the same order the query uses
            // below.
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}&mode={2}&beginDate={3}&endDate={4}", "", branchId, mode, beginDate, endDate));
            // No value is URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/GetAutoReplementList?branchId={1}&mode={2}&beginDate={3}&endDate={4}&sign={5}", BaseAddress, branchId, mode, beginDate, endDate, sign);

            var result = HttpUtility.Get(url, 30000);

            // The table's column types follow the first row, with fractional numbers read as
            // decimal.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the replenishment table.
            return resEntity.Data;
        }
        /// <summary>
        /// 判断是否存在审核的验收单
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <returns></returns>
        public bool ExistsApproveReceiving(string deliveryId)
        {
            // Checks a delivery id for approved receiving records.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For deliveryId "D1" the signed text is "deliveryId=D1".
            string sign = SignHelper.Sign(string.Format("{0}deliveryId={1}", "", deliveryId));
            // deliveryId is inserted raw.
            string url = string.Format("{0}/posapi/Sheet/ExistsApproveReceiving?deliveryId={1}&sign={2}", BaseAddress, deliveryId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the flag.
            return resEntity.Data;
        }
        /// <summary>
        /// 门店要货—保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveTransferRequest(SaveAndApproveTransferRequestRequest request)
        {
            // Store request save and approval, using the common POST pattern.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveTransferRequest";
            // The request is serialized whole with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }

        /// <summary>
        /// 判断是否已报价
        /// </summary>
        /// <param name="sheetType">单据类型</param>
        /// <param name="voucherId">版本编号</param>
        /// <returns></returns>
        public IsPosVoucherHasQuoteResponse IsPosVoucherHasQuote(string sheetType, string voucherId)
        {
            // Returns a typed response object rather than a bool.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The signed text is "sheetType=…&voucherId=…" in that order.
            string sign = SignHelper.Sign(string.Format("{0}sheetType={1}&voucherId={2}", "", sheetType, voucherId));
            // Both values are inserted without encoding.
            string url = string.Format("{0}/posapi/Sheet/IsPosVoucherHasQuote?sheetType={1}&voucherId={2}&sign={3}", BaseAddress, sheetType, voucherId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Typed properties on IsPosVoucherHasQuoteResponse keep their declared types; the
            // Decimal setting applies only to untyped members.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<IsPosVoucherHasQuoteResponse>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the response object, which may be null if Data was absent.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取版本记录集
        /// </summary>
        /// <param name="sheetType">单据类型</param>
        /// <param name="operId">单据申请人</param>
        /// <param name="operBranchId">申请人门店</param>
        /// <param name="branchId">门店</param>
        /// <param name="voucherId">版本号</param>
        /// <param name="optionId">操作人员ID</param>
        /// <returns></returns>
        public DataTable GetVoucherListByParam(string sheetType, string operId, string operBranchId, string branchId, string voucherId, string optionId)
        {
            // Six signed filters that end with optionId.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Six pairs are signed in the order sheetType, operId, operBranchId, branchId,
            // voucherId, optionId, matching the query; null values become empty values.
            string sign = SignHelper.Sign(string.Format("{0}sheetType={1}&operId={2}&operBranchId={3}&branchId={4}&voucherId={5}&optionId={6}", "", sheetType, operId, operBranchId, branchId, voucherId,optionId));
            // No value is URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/GetVoucherListByParam?sheetType={1}&operId={2}&operBranchId={3}&branchId={4}&voucherId={5}&optionId={6}&sign={7}", BaseAddress, sheetType, operId, operBranchId, branchId, voucherId, optionId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Column types come from the first row, with decimals for fractional numbers.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the voucher table.
            return resEntity.Data;
        }
        /// <summary>
        /// 查询该单据的版本是否已经失效了
        /// </summary>
        /// <param name="voucherId">版本Id</param>
        /// <returns></returns>
        public bool VoucherIsCancelState(string voucherId)
        {
            // Single-key signed GET.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For voucherId "V2" the signed text is "voucherId=V2".
            string sign = SignHelper.Sign(string.Format("{0}voucherId={1}", "", voucherId));
            // voucherId is inserted raw.
            string url = string.Format("{0}/posapi/Sheet/VoucherIsCancelState?voucherId={1}&sign={2}", BaseAddress, voucherId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws, so true or false here always reflects a successful answer.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the flag.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取sql查询表数据
        /// </summary>
        /// <param name="sqlColumns"></param>
        /// <param name="sqlFromTables"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public DataTable GetTableBySql(string sqlColumns, string sqlFromTables, string sqlWhere)
        {
            string BaseAddress = ClientGlobal.BaseAddress;
            string sign = SignHelper.Sign(string.Format("{0}sqlColumns={1}&sqlFromTables={2}&sqlWhere={3}", "", sqlColumns, sqlFromTables, sqlWhere));
            string url = string.Format("{0}/posapi/Sheet/GetTableBySql?sqlColumns={1}&sqlFromTables={2}&sqlWhere={3}&sign={4}", BaseAddress, System.Net.WebUtility.UrlEncode(sqlColumns), System.Net.WebUtility.UrlEncode(sqlFromTables), System.Net.WebUtility.UrlEncode(sqlWhere), sign);

            var result = HttpUtility.Get(url, 30000);

            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 区域调拨-查询单据列表
        /// </summary>
        /// <param name="request"></param> 
        /// <returns></returns>
        public DataTable GetSheetDataList(SheetParamRequest request)
        {
            // A POST list query, so no sign is computed.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/GetSheetDataList";
            // SheetParamRequest is serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Default settings: a fractional value in the first row gives a double column, not a
            // decimal one as in the GET methods.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result);

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the sheet table.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取号码管理的售货单信息
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="BranchId"></param>
        /// <returns></returns>
        public DataTable GetBOM(string Id, string BranchId)
        {

            // Two-key signed GET using keys Id and BranchId.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For Id "1" and BranchId "2" the signed text is "Id=1&BranchId=2".
            string sign = SignHelper.Sign(string.Format("{0}Id={1}&BranchId={2}", "", Id, BranchId));
            // Neither value is encoded.
            string url = string.Format("{0}/posapi/Sheet/GetBOM?Id={1}&BranchId={2}&sign={3}", BaseAddress, Id, BranchId, sign);

            var result = HttpUtility.Get(url, 30000);

            // Column types follow the first row.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the header table.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取号码管理的售货单明细信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public DataTable GetBOMEntry(string Id)
        {
            // Detail companion to GetBOM, keyed by Id alone.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The signed text is "Id=" followed by the raw value.
            string sign = SignHelper.Sign(string.Format("{0}Id={1}", "", Id));
            // Id is inserted without encoding.
            string url = string.Format("{0}/posapi/Sheet/GetBOMEntry?Id={1}&sign={2}", BaseAddress, Id, sign);

            var result = HttpUtility.Get(url, 30000);

            // Column types follow the first row, with decimals for fractional numbers.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the detail table.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取退配申请原因ID
        /// </summary>
        /// <param name="Id">单据ID</param>
        /// <returns></returns>
        public string GetDeliveryReturnRequestReasonId(string Id)
        {
            // Returns a single reason id as a string.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Signs "Id=" plus the raw value, the same shape as GetBOMEntry.
            string sign = SignHelper.Sign(string.Format("{0}Id={1}", "", Id));
            // Id is placed raw in the query.
            string url = string.Format("{0}/posapi/Sheet/GetDeliveryReturnRequestReasonId?Id={1}&sign={2}", BaseAddress, Id, sign);

            var result = HttpUtility.Get(url, 30000);

            // String target; the float setting has no effect.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // A non-10 code throws.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the reason id string, possibly null or empty.
            return resEntity.Data;
        }
        /// <summary>
        /// 配送订货—商品采购价
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="branchId"></param>
        /// <param name="itemId"></param>
        /// <param name="itemBarcode"></param>
        /// <returns></returns>
        public decimal GetItemPurchasePrice(string supplierId, string branchId, string itemId, string itemBarcode)
        {
            // Four signed keys; the price comes back as decimal.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Signed in the order supplierId, branchId, itemId, itemBarcode; the query below keeps
            // that order.
            string sign = SignHelper.Sign(string.Format("{0}supplierId={1}&branchId={2}&itemId={3}&itemBarcode={4}", "", supplierId, branchId, itemId, itemBarcode));
            // itemBarcode and the other values are not URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/GetItemPurchasePrice?supplierId={1}&branchId={2}&itemId={3}&itemBarcode={4}&sign={5}", BaseAddress, supplierId, branchId, itemId, itemBarcode, sign);


            var result = HttpUtility.Get(url, 30000);

            // Data is declared decimal, so a price such as 9.99 is kept exactly instead of being
            // rounded through double.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<decimal>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the decimal price; a missing Data field leaves 0.
            return resEntity.Data;
        }
        /// <summary>
        /// 判断是否存在商品供应商
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<string> IsExistItemSupplier(IsExistItemSupplierResponse request)
        {
            // The parameter type is named IsExistItemSupplierResponse but is used here as the
            // posted body.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/IsExistItemSupplier";
            // Serialized with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // The payload is a list of strings; an empty list and null are both possible results.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<List<string>>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the list as parsed.
            return resEntity.Data;
        }
        /// <summary>
        /// 检查库存—保新
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<SheetItemDetailEntity> CheckFreshQty(CheckFreshQtyRequest request)
        {
            // Posts a quantity check request and returns the detail rows the server sends back.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/CheckFreshQty";
            // CheckFreshQtyRequest is serialized whole.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Parsed into typed SheetItemDetailEntity items with default settings.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<List<SheetItemDetailEntity>>>(result);

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the list, which may be empty or null.
            return resEntity.Data;
        }
        /// <summary>
        /// 查询商品负库存信息
        /// </summary>
        /// <param name="ItemId"></param>
        /// <param name="BranchId"></param>
        /// <param name="Flag"></param>
        /// <returns></returns>
        public string GetStockNegative(string ItemId, string BranchId, string Flag = "0")
        {
            // Flag defaults to "0" and is always signed and sent, even when the caller omits it.
            string BaseAddress = ClientGlobal.BaseAddress;
            // With the default, the signed text ends "&Flag=0"; the order is ItemId, BranchId,
            // Flag.
            string sign = SignHelper.Sign(string.Format("{0}ItemId={1}&BranchId={2}&Flag={3}", "", ItemId, BranchId, Flag));
            // No value is URL-encoded.
            string url = string.Format("{0}/posapi/Sheet/GetStockNegative?ItemId={1}&BranchId={2}&Flag={3}&sign={4}", BaseAddress, ItemId, BranchId, Flag, sign);

            var result = HttpUtility.Get(url, 30000);

            // String target; the float setting has no effect.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<string>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the server's string.
            return resEntity.Data;
        }
        /// <summary>
        /// 根据参数查询未验收的配送单
        /// </summary>
        /// <param name="DCBranchId"></param>
        /// <param name="BranchId"></param>
        /// <param name="OperDate"></param>
        /// <param name="ApproveFlag"></param>
        /// <param name="PickFlag"></param>
        /// <returns></returns>
        public List<DeliveryEntity> GetDeliveryList(string DCBranchId, string BranchId, string OperDate, string ApproveFlag, string PickFlag)
        {
            // Five signed filters; ApproveFlag and PickFlag are strings sent as given.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Key casing starts with DCBranchId and must match the query exactly.
            string sign = SignHelper.Sign(string.Format("{0}DCBranchId={1}&BranchId={2}&OperDate={3}&ApproveFlag={4}&PickFlag={5}", "", DCBranchId, BranchId, OperDate, ApproveFlag, PickFlag));
            // All five values are inserted raw.
            string url = string.Format("{0}/posapi/Sheet/GetDeliveryList?DCBranchId={1}&BranchId={2}&OperDate={3}&ApproveFlag={4}&PickFlag={5}&sign={6}", BaseAddress, DCBranchId, BranchId, OperDate, ApproveFlag, PickFlag, sign);

            var result = HttpUtility.Get(url, 30000);

            // Parsed into typed DeliveryEntity items, whose declared property types take
            // precedence over the Decimal setting.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<List<DeliveryEntity>>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the list, possibly empty or null.
            return resEntity.Data;
        }
        /// <summary>
        /// 根据参数查询出客户记录集
        /// </summary>
        /// <param name="operId">[操作员]ID</param>
        /// <param name="operBranchId">操作员门店ID</param>
        /// <param name="BranchId">门店ID</param>
        /// <param name="sheetType">单据类型(区域调拨单:103030)</param>
        /// <param name="CustomerId">客户ID</param>
        /// <param name="CustomerName">客户姓名</param>
        /// <param name="Mobile">客户手机</param>
        /// <param name="SuperGrantFlag">超级授权标记1：启用0：未启用</param>
        /// <returns></returns>
        public DataTable GetCustomerListByParam(string operId, string operBranchId, string BranchId, string sheetType, string CustomerId, string CustomerName, string Mobile, string SuperGrantFlag)
        {
            // Eight signed filters, the most of any lookup here.
            string BaseAddress = ClientGlobal.BaseAddress;
            // The signed text holds the raw CustomerName, while the query below carries the
            // encoded name; the other seven pairs match character for character.
            string sign = SignHelper.Sign(string.Format("{0}operId={1}&operBranchId={2}&BranchId={3}&sheetType={4}&CustomerId={5}&CustomerName={6}&Mobile={7}&SuperGrantFlag={8}", "", operId, operBranchId, BranchId, sheetType, CustomerId, CustomerName, Mobile, SuperGrantFlag));
            // Only CustomerName is URL-encoded; Mobile and the ids go in raw. A name "Li Ming" is
            // sent as "Li+Ming".
            string url = string.Format("{0}/posapi/Sheet/GetCustomerListByParam?operId={1}&operBranchId={2}&BranchId={3}&sheetType={4}&CustomerId={5}&CustomerName={6}&Mobile={7}&SuperGrantFlag={8}&sign={9}", BaseAddress, operId, operBranchId, BranchId, sheetType, CustomerId, System.Net.WebUtility.UrlEncode(CustomerName), Mobile, SuperGrantFlag, sign);

            var result = HttpUtility.Get(url, 30000);

            // Column types follow the first row, with decimals for fractional numbers.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the customer table.
            return resEntity.Data;
        }
        /// <summary>
        /// 获取商品销售价
        /// </summary>
        /// <param name="sheetType">单据类型</param>
        /// <param name="customerId">客户ID</param>
        /// <param name="branchId">门店ID</param>
        /// <param name="itemId">商品ID</param>
        /// <param name="barCode">条码</param>
        /// <returns></returns>
        public double GetItemSalesPrice(string sheetType, string customerId, string branchId, string itemId,string barCode)
        {
            // Five signed keys identify the price context.
            string BaseAddress = ClientGlobal.BaseAddress;
            // Signed in the order sheetType, customerId, branchId, itemId, barCode; a null barCode
            // becomes "barCode=".
            string sign = SignHelper.Sign(string.Format("{0}sheetType={1}&customerId={2}&branchId={3}&itemId={4}&barCode={5}", "", sheetType, customerId, branchId, itemId,barCode));
            // No value is encoded.
            string url = string.Format("{0}/posapi/Sheet/GetItemSalesPrice?sheetType={1}&customerId={2}&branchId={3}&itemId={4}&barCode={5}&sign={6}", BaseAddress, sheetType, customerId, branchId, itemId, barCode, sign);

            var result = HttpUtility.Get(url, 30000);

            // Data is declared double, so the price is returned as double, unlike
            // GetItemPurchasePrice, which returns decimal.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<double>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal // 当数据中有double类型数值时，序列化时会出现看起来不常规的小数
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the sales price; a missing Data field leaves 0.
            return resEntity.Data;
        }
        /// <summary>
        /// 售货单保存并审核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SaveAndApproveSalesTicket(SaveAndApproveSalesTicketRequest request)
        {
            // Sales ticket save and approval, using the common POST pattern.
            string BaseAddress = ClientGlobal.BaseAddress;
            string url = BaseAddress + "/posapi/Sheet/SaveAndApproveSalesTicket";
            // The request is serialized whole with default settings.
            string json = JsonConvert.SerializeObject(request);

            var result = HttpUtility.Post(url, json, 30000);

            // Bool payload.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<bool>>(result);

            // Throws on any code other than 10.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            return resEntity.Data;
        }
        /// <summary>
        /// 根据操作人员Id，来获取对应的DataTable
        /// </summary>
        /// <param name="operId">operId操作人员Id</param>
        /// <returns>DataTable结果集合</returns>
        public DataTable GetSalesManByOperId(string operId)
        {
            // Single-key signed GET keyed by operId.
            string BaseAddress = ClientGlobal.BaseAddress;
            // For operId "O1" the signed text is "operId=O1".
            string sign = SignHelper.Sign(string.Format("{0}operId={1}", "", operId));
            // operId is inserted without encoding.
            string url = string.Format("{0}/posapi/Sheet/GetSalesManByOperId?operId={1}&sign={2}", BaseAddress, operId, sign);
            var result = HttpUtility.Get(url, 30000);

            // Same Decimal setting as the other GETs, so fractional values in the first row give
            // decimal columns.
            var resEntity = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, new JsonSerializerSettings()
            {
                FloatParseHandling = FloatParseHandling.Decimal
            });

            // Only code 10 passes.
            if (resEntity.Code != 10)
            {
                throw new Exception(resEntity.Message);
            }

            // Returns the table for that operator.
            return resEntity.Data;
        }

        #endregion 查询

    }


}
