/*
 * Wraps the server's /posapi/Vip endpoints so that each one is a single blocking C# method. The
 * GET methods build a query string, pass the same name=value text (without the sign) to
 * SignHelper.Sign, add the result as a final sign parameter and call HttpUtility.Get. The POST
 * methods serialize a request object to JSON and call HttpUtility.Post without any sign. Every
 * reply is parsed as an ApiResponse envelope: a Code of 10 returns its Data, and any other Code
 * throws System.Exception with the server's Message. The only state the methods share is
 * ClientGlobal.BaseAddress, which each call reads again.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Has no fields and no constructor, so an instance carries nothing from one call to the next
    /// and the methods can be called in any order. Objects pass between calls only when the caller
    /// hands one method's result to another. For example, a VipMEntity read by GetVipInfoById has
    /// the same type that VipUpdateInfo posts.
    /// </summary>
    public class VipClient
    {
        /// <summary>
        /// 获取所有的会员卡
        /// </summary>
        /// <param name="flowId">流水Id</param>
        /// <returns></returns>
        public SyncListResponse<VipEntity> GetVipEntityList(Int32 flowId)
        {
            // BaseAddress is read on each call and not cached, so a change to
            // ClientGlobal.BaseAddress affects the next request. The path below is appended after
            // a '/', so the base is expected to have no trailing slash.
            String url = ClientGlobal.BaseAddress;
            // The signed text must match, name for name and in the same order, the parameters
            // placed in the query below. With flowId = 25 the signed text is "flowId=25".
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // With flowId = 25 this gives {base}/posapi/Vip/GetVipEntityList?flowId=25&sign=<value
            // from Sign>. An Int32 prints as digits with an optional '-', so it needs no URL
            // encoding and the sent text equals the signed text.
            url = $@"{url}/posapi/Vip/GetVipEntityList?flowId={flowId}&sign={temp}";
            // The response body comes back as a string and is parsed below. How transport failures
            // are reported is decided inside HttpUtility, not in this method.
            var result = HttpUtility.Get(url);
            // With decimal float handling, JSON numbers that have a fraction or exponent are read
            // as decimal wherever the target type is not fixed by a declared property. Declared
            // properties are still converted to their own types.
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // The body is expected to be an ApiResponse envelope whose Data is a sync page of
            // VipEntity. An empty body or the literal null deserializes to null, and the Code
            // check below would then throw NullReferenceException rather than the message
            // exception.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipEntity>>>(result, jsonSetting);
            // Only Code 10 lets Data through. Every other value throws, including a body with no
            // Code field, which leaves Code at its default.
            if (apiResponse.Code != 10)
            {
                // A plain System.Exception carries only the server's Message text. Callers cannot
                // tell failure kinds apart by exception type, and any Data in the failed reply is
                // discarded.
                throw new System.Exception(apiResponse.Message);
            }
            // Data is returned exactly as deserialized. It may be null even when Code is 10,
            // because nothing here substitutes an empty page.
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取所有的会员照片
        /// </summary>
        /// <param name="flowId">流水Id</param>
        /// <returns></returns>
        public SyncListResponse<VipPhotoEntity> GetVipPhotoEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            // Photo sync uses the same flowId-only request as the member list but its own
            // endpoint. With flowId = 0 the signed text is "flowId=0" and the URL ends
            // "?flowId=0&sign=...", because zero gets no special case.
            var temp = SignHelper.Sign($@"flowId={flowId}");
            url = $@"{url}/posapi/Vip/GetVipPhotoEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipPhotoEntity>>>(result, jsonSetting);
            // A failing Code throws before Data is read, so a partial page of photos is never
            // returned.
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员卡类型
        /// </summary>
        /// <param name="flowId">流水Id</param>
        /// <returns></returns>
        public SyncListResponse<VipClsEntity> GetVipClsEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            // flowId is not range-checked. A negative value such as -1 is signed as "flowId=-1"
            // and sent with the same text.
            var temp = SignHelper.Sign($@"flowId={flowId}");
            url = $@"{url}/posapi/Vip/GetVipClsEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a sync page of VipClsEntity. GetVipCls further down returns the same entity
            // type as a plain list fetched by POST.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipClsEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取可充值赠送方案
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public SyncListResponse<RechargeSchemeManageEntity> GetRechargeSchemeManageEntity(Int32 flowId, String branchId)
        {
            String url = ClientGlobal.BaseAddress;
            // Two parameters are signed in the order flowId, branchId, and the URL repeats that
            // order. With flowId = 3 and branchId "001" the signed text is
            // "flowId=3&branchId=001".
            var temp = SignHelper.Sign($@"flowId={flowId}&branchId={branchId}");
            // branchId is interpolated without URL encoding, so the server sees exactly the signed
            // characters only when branchId has no '&', '=', '#', '+' or spaces. A null branchId
            // interpolates as nothing, which gives "branchId=&sign=...".
            url = $@"{url}/posapi/Vip/GetRechargeSchemeManageEntity?flowId={flowId}&branchId={branchId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<RechargeSchemeManageEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 插入会员卡交易资金流水
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<VipCashFlowEntity> InsertVipCashFlowEntity(List<VipCashFlowEntity> request)
        {
            String url = ClientGlobal.BaseAddress;
            // POST endpoints get no sign parameter. The JSON body carries every value.
            url = $@"{url}/posapi/Vip/InsertVipCashFlowEntity";
            // The whole list is serialized as one JSON array with default settings. An empty list
            // becomes [], and a null list becomes the JSON literal null.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // No decimal setting is passed, so Json.NET defaults apply. Declared decimal
            // properties of VipCashFlowEntity are still read as decimal, because the reader
            // converts to the declared type.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipCashFlowEntity>>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            // Returns the list the server echoes back. These are newly deserialized objects,
            // separate from the request list passed in.
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员每日每月销售数量限制
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="barcode"></param>
        /// <param name="vipId"></param>
        /// <param name="promotionId"></param>
        /// <returns></returns>
        public GetVipDayMonthRetailNumResponse GetVipDayMonthRetailNum(String itemId, String barcode, String vipId, String promotionId)
        {
            String url = ClientGlobal.BaseAddress;
            // Four parameters are signed in exactly this order: itemId, barcode, vipId,
            // promotionId. For itemId "I1", barcode "690", vipId "V9" and promotionId "P2" the
            // signed text is "itemId=I1&barcode=690&vipId=V9&promotionId=P2".
            var temp = SignHelper.Sign($@"itemId={itemId}&barcode={barcode}&vipId={vipId}&promotionId={promotionId}");
            // The URL lists the same four in the same order, unencoded, and adds sign last.
            // Reordering or renaming a parameter in one string but not the other makes the signed
            // text differ from the sent query.
            url = $@"{url}/posapi/Vip/GetVipDayMonthRetailNum?itemId={itemId}&barcode={barcode}&vipId={vipId}&promotionId={promotionId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data here is a single GetVipDayMonthRetailNumResponse object, not a list or a sync
            // page.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<GetVipDayMonthRetailNumResponse>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// VIP是否满足日/月使用次数
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="promotionId">营销方案Id</param>
        /// <param name="branchId">门店id</param>
        /// <returns>True:未达到限制，False：达到限制</returns>
        public Boolean GetVipDayMonthRetailTimes(String vipId, String promotionId, String branchId)
        {
            String url = ClientGlobal.BaseAddress;
            // The signed order is vipId, promotionId, branchId. It differs from the order in
            // GetVipDayMonthRetailNum and matches only this method's own URL.
            var temp = SignHelper.Sign($@"vipId={vipId}&promotionId={promotionId}&branchId={branchId}");
            url = $@"{url}/posapi/Vip/GetVipDayMonthRetailTimes?vipId={vipId}&promotionId={promotionId}&branchId={branchId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // A reply with Code 10 but no Data field deserializes Data to false. That is the same
            // value returned when the limit has been reached.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员卡变更查询
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="branchId"></param>
        /// <param name="operId"></param>
        /// <returns></returns>
        public DataTable GetVipChangeFlow(String vipId, String beginDate, String endDate, String branchId, String operId)
        {
            String url = ClientGlobal.BaseAddress;
            // beginDate and endDate are passed through as the caller formatted them. Whatever text
            // they hold, including spaces or ':', is signed and sent without encoding.
            var temp = SignHelper.Sign($@"vipId={vipId}&beginDate={beginDate}&endDate={endDate}&branchId={branchId}&operId={operId}");
            url = $@"{url}/posapi/Vip/GetVipChangeFlow?vipId={vipId}&beginDate={beginDate}&endDate={endDate}&branchId={branchId}&operId={operId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Deserializing directly into DataTable lets Json.NET build the columns from the JSON
            // rows. Each column is typed from the first value read for it, so fractional numbers
            // create decimal columns under the setting above.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        #region 会员 相关
        /// <summary>
        /// 通过IP取到打印路径
        /// </summary>
        /// <param name="key">IP地址</param>
        /// <returns></returns>
        public String GetVipPrintService(String key)
        {
            String url = ClientGlobal.BaseAddress;
            // key is signed and sent raw. Digits and dots need no encoding, but a key containing
            // '&', '=' or spaces would not reach the server as it was signed.
            var temp = SignHelper.Sign($@"key={key}");
            url = $@"{url}/posapi/Vip/GetVipPrintService?key={key}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a bare string, so a null or missing Data field is returned as null.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据VipId查询会员口令
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public VipMEntity GetVipBaseInfo(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            // Signed text is "vipId=" followed by the raw vipId. GetVipInfoById builds identical
            // text, so only the endpoint path separates the two lookups.
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipBaseInfo?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Returns one VipMEntity, the same type that VipUpdateInfo posts back to the server.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipMEntity>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据会员手机号取得会员基本信息
        /// </summary>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public RetailCustomerEntity GetCusInfoByMobile(String mobile)
        {
            String url = ClientGlobal.BaseAddress;
            // A mobile number made only of digits needs no encoding, so signed and sent text
            // agree. For mobile "12345" both read "mobile=12345".
            var temp = SignHelper.Sign($@"mobile={mobile}");
            url = $@"{url}/posapi/Vip/GetCusInfoByMobile?mobile={mobile}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is deserialized into RetailCustomerEntity, not VipMEntity, so the result cannot
            // be passed where a VipMEntity is expected.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<RetailCustomerEntity>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据VipId会员信息
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public VipMEntity GetVipInfoById(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            // Same signed text as GetVipBaseInfo. The path segment alone selects which server
            // lookup runs.
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipInfoById?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipMEntity>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据手机获取会员信息
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public List<VipMEntity> GetVipInfoByMobile(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            // The argument is sent under the query name vipId, and the signed text is
            // "vipId=<value>". The server reads it under that name whatever the value holds.
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipInfoByMobile?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a list, so one lookup value can return several VipMEntity records or an
            // empty list.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipMEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 挂失换卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Int32 ChangeVipCard(ChangeVipCardRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/ChangeVipCard";
            // ChangeVipCardRequest is serialized with default settings. Property names go out as
            // declared unless the type carries its own Json.NET attributes, and null properties
            // are written as null.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Data is an Int32 whose meaning is set by the server. A reply with Code 10 but no
            // Data field returns 0.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Int32>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 挂失
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean MakeLost(MakeLostRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/MakeLost";
            // The request goes out only as the JSON body. None of it is signed, unlike the GET
            // methods.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // A reply with Code 10 and Data false is returned as false, not thrown. Callers
            // therefore see two kinds of failure: an exception for other codes, and a false
            // result.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 解挂
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean DeLost(DeLostRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/DeLost";
            // Same POST and envelope steps as MakeLost, with its own request type and path.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员开卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean OpenVipCard(OpenVipCardRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/OpenVipCard";
            // OpenVipCardRequest is serialized whole. Its Boolean reply does not include the
            // created card, unlike OpenNoneMatterCard.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员开卡的门槛与赠送礼物
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public VipOpenCardGift GetVipOpenCardGift(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            // Signed as "vipId=<id>". The reply is one VipOpenCardGift object, and a null Data is
            // passed straight back.
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipOpenCardGift?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipOpenCardGift>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员升级超级会员的门槛与赠送礼物
        /// </summary>
        /// <param name="vipClsId"></param>
        /// <returns></returns>
        public VipClsShowGift GetShowSuperVipGift(String vipClsId)
        {
            String url = ClientGlobal.BaseAddress;
            // This lookup is keyed by vipClsId, not vipId, so the signed text is "vipClsId=<id>".
            // The value is sent unencoded under that name.
            var temp = SignHelper.Sign($@"vipClsId={vipClsId}");
            url = $@"{url}/posapi/Vip/GetShowSuperVipGift?vipClsId={vipClsId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipClsShowGift>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 无门槛会员卡开卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VipMEntity OpenNoneMatterCard(OpenNoneMatterCardRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/OpenNoneMatterCard";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Data is a VipMEntity, so the caller gets the member record the server returns, not
            // just a success flag.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipMEntity>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员购买超级会员
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean BuySuperVip(BuySuperVipRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/BuySuperVip";
            // BuySuperVipRequest is posted as JSON. The reply is reduced to a Boolean once Code 10
            // is confirmed.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员退卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean ReturnCard(ReturnCardRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/ReturnCard";
            // ReturnCardRequest is posted as JSON. A non-10 Code throws with the server's Message,
            // and Code 10 returns the Boolean in Data.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员照片信息
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public VipPhotoEntity GetVipPhotoInfo(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipPhotoInfo?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Returns one VipPhotoEntity for the given member. GetVipPhotoEntityList instead
            // returns photos in sync pages keyed by flowId.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipPhotoEntity>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 更新会员照片信息【如果存在就更新；不存在就添加】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean UpdateVipPhotoInfo(UpdateVipPhotoInfoRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/UpdateVipPhotoInfo";
            // The whole request, including any photo content it holds, is built as one JSON string
            // in memory before it is posted.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询会员交易记录
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="operId"></param>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public List<VipCashFlowEntity> GetVipCashFlow(String beginDate, String endDate, String operId, String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            // The signed order is beginDate, endDate, operId, vipId, so dates come first here.
            // GetVipChangeFlow puts vipId first. Each method's signed order must match its own
            // URL.
            var temp = SignHelper.Sign($@"beginDate={beginDate}&endDate={endDate}&operId={operId}&vipId={vipId}");
            url = $@"{url}/posapi/Vip/GetVipCashFlow?beginDate={beginDate}&endDate={endDate}&operId={operId}&vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Returns List<VipCashFlowEntity>, the same type that InsertVipCashFlowEntity posts,
            // parsed with the decimal setting.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipCashFlowEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员消费记录
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="begindate"></param>
        /// <param name="endDate"></param>
        /// <param name="branchId"></param>
        /// <param name="operId"></param>
        /// <returns></returns>
        public List<RetailEntityS> GetVipConsumeDetailEntity(String vipId, String begindate, String endDate, String branchId, String operId)
        {
            String url = ClientGlobal.BaseAddress;
            // The query name is "begindate" with a lower-case d in both the signed text and the
            // URL. Spelling it the same in both places keeps the signature consistent with the
            // query.
            var temp = SignHelper.Sign($@"vipId={vipId}&begindate={begindate}&endDate={endDate}&branchId={branchId}&operId={operId}");
            // vipId, begindate, endDate, branchId and operId are all sent unencoded, in the same
            // order as the signed text.
            url = $@"{url}/posapi/Vip/GetVipConsumeDetailEntity?vipId={vipId}&begindate={begindate}&endDate={endDate}&branchId={branchId}&operId={operId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a list of RetailEntityS. An empty list and a null Data are both returned
            // unchanged.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<RetailEntityS>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 修改会员密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean ChangeVipPwd(ChangeVipPwdRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/ChangeVipPwd";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            // A refused change arrives either as a non-10 Code, which throws, or as Code 10 with
            // Data false. Callers handle both.
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询会员消费可换的物品
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="branchId"></param>
        /// <param name="vipClsId"></param>
        /// <param name="integral"></param>
        /// <returns></returns>
        public DataTable GetVipIntegralChange(String vipId, String branchId, String vipClsId, Double integral)
        {
            String url = ClientGlobal.BaseAddress;
            // integral is a Double formatted by string interpolation in the current culture. For
            // 150.5 under a culture using '.', the text is "integral=150.5". The URL below formats
            // it the same way, so signed and sent texts agree.
            var temp = SignHelper.Sign($@"vipId={vipId}&branchId={branchId}&vipClsId={vipClsId}&integral={integral}");
            url = $@"{url}/posapi/Vip/GetVipIntegralChange?vipId={vipId}&branchId={branchId}&vipClsId={vipClsId}&integral={integral}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // The returned DataTable gets its columns from the JSON rows. Fractional values become
            // decimal columns under the setting above.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 通过积分后查询可兑换的物品
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="branchId"></param>
        /// <param name="vipClsId"></param>
        /// <param name="integral"></param>
        /// <param name="strWhere"></param>
        /// <param name="itemBrandId"></param>
        /// <param name="itemClsId"></param>
        /// <returns></returns>
        public DataTable GetGiftByIntegralExchange(String vipId, String branchId, String vipClsId, Double integral, String strWhere, String itemBrandId, String itemClsId)
        {
            String url = ClientGlobal.BaseAddress;
            // Seven parameters are signed in order: vipId, branchId, vipClsId, integral, strWhere,
            // itemBrandId, itemClsId. strWhere is signed in its raw, unencoded form.
            var temp = SignHelper.Sign($@"vipId={vipId}&branchId={branchId}&vipClsId={vipClsId}&integral={integral}&strWhere={strWhere}&itemBrandId={itemBrandId}&itemClsId={itemClsId}");
            // Only strWhere is URL-encoded. The filter "a b" travels as "a+b" and "50%" as
            // "50%25", and the server decodes them back to the signed text. The other six values
            // are sent as they are.
            url = $@"{url}/posapi/Vip/GetGiftByIntegralExchange?vipId={vipId}&branchId={branchId}&vipClsId={vipClsId}&integral={integral}&strWhere={System.Net.WebUtility.UrlEncode(strWhere)}&itemBrandId={itemBrandId}&itemClsId={itemClsId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员积分兑换
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool IntegralExchange(IntegralExchangeRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/IntegralExchange";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // A POST without the decimal setting. The reply is only a Boolean, so float handling
            // makes no difference here.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 插入会员充值记录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<VipRechargeEntity> InsertVipRechargeEntity(List<VipRechargeEntity> request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/InsertVipRechargeEntity";
            // The whole list is posted in one request. Any server-side failure throws, so no
            // partial list is returned.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipRechargeEntity>>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 收退零钱
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean ReturnSmallChangeByVipId(ReturnSmallChangeByVipIdRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/ReturnSmallChangeByVipId";
            // ReturnSmallChangeByVipIdRequest is posted as JSON. The reply is a Boolean that is
            // read only after the Code check.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Int32 VipResetPW(VipResetPWRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/VipResetPW";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Data is an Int32 whose meaning is set by the server. A reply with Code 10 but no
            // Data field returns 0.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Int32>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 修改会员基本信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Int32 VipUpdateInfo(VipMEntity request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/VipUpdateInfo";
            // Posts a full VipMEntity, so every serializable public property goes to the server,
            // including unchanged ones and nulls, unless the type's attributes say otherwise.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // The Int32 reply is read with default settings. A missing Data field yields 0.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Int32>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据条件查询会员（包括卡号、工号、手机或者姓名查询）
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<VipMEntity> GetVipByInputStr(String key)
        {
            String url = ClientGlobal.BaseAddress;
            // key is signed as typed, while the URL below sends it encoded. The server decodes it
            // back to the signed text.
            var temp = SignHelper.Sign($@"key={key}");
            // Encoding lets free text through: "ab c" is sent as "ab+c" and "x&y" as "x%26y", so
            // spaces or '&' do not split the query.
            url = $@"{url}/posapi/Vip/GetVipByInputStr?key={System.Net.WebUtility.UrlEncode(key)}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a list, so one search text can match several members, or none, giving an
            // empty list.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipMEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据微信扫码获取会员
        /// </summary>
        /// <param name="flag">用户Id 1 微信Openid 2</param>
        /// <param name="str">参数</param>
        /// <returns></returns>
        public VipMEntity GetVipByIdOrOpenid(String flag, String str)
        {
            String url = ClientGlobal.BaseAddress;
            // Signed as "flag=<flag>&str=<str>", flag first. str is sent without encoding here,
            // unlike the key in GetVipByInputStr.
            var temp = SignHelper.Sign($@"flag={flag}&str={str}");
            url = $@"{url}/posapi/Vip/GetVipByIdOrOpenid?flag={flag}&str={str}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Returns one VipMEntity, or null when Data is null with Code 10.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<VipMEntity>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 根据会员电话查询5.0会员
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DataTable GetVipOldByInputStr(String key)
        {
            String url = ClientGlobal.BaseAddress;
            // key is sent unencoded here, in contrast to GetVipByInputStr. It must be text that
            // needs no escaping, such as plain digits, for the server to read what was signed.
            var temp = SignHelper.Sign($@"key={key}");
            url = $@"{url}/posapi/Vip/GetVipOldByInputStr?key={key}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a DataTable whose columns come from the first values in the JSON rows.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 5.0会员卡转6.0
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public String CutoverVipInfo(String key)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"key={key}");
            // This operation goes over GET with key in the query, signed as "key=<key>".
            url = $@"{url}/posapi/Vip/CutoverVipInfo?key={key}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // The string in Data is returned as is. A non-10 Code throws with the server's
            // Message.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 是否首次充值
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public Boolean IsFirstDeposit(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/IsFirstDeposit?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Booleans are read from JSON true or false, so the decimal setting has no effect on
            // this result.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 插入会员卡交易资金流水+更新会员余额以及会员冻结额
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean InsertVipCashFlowAndUpdateBalance(VipCashFlowEntity request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/InsertVipCashFlowAndUpdateBalance";
            // Posts a single VipCashFlowEntity, unlike the list that InsertVipCashFlowEntity
            // takes. The reply carries only a Boolean, not the stored record.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 是否已绑定会员手机号
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public Boolean IsExistMobile(String vipId, String mobile)
        {
            String url = ClientGlobal.BaseAddress;
            // Signed as "vipId=<id>&mobile=<number>", vipId first, and the URL below keeps the
            // same order.
            var temp = SignHelper.Sign($@"vipId={vipId}&mobile={mobile}");
            url = $@"{url}/posapi/Vip/IsExistMobile?vipId={vipId}&mobile={mobile}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 通过卡标识查询卡标识名字
        /// </summary>
        /// <param name="vipClsCardFlag"></param>
        /// <returns></returns>
        public String GetVipClsCardFlagName(String vipClsCardFlag)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"vipClsCardFlag={vipClsCardFlag}");
            // vipClsCardFlag is signed and sent raw under its own name. A null value interpolates
            // as nothing in both texts.
            url = $@"{url}/posapi/Vip/GetVipClsCardFlagName?vipClsCardFlag={vipClsCardFlag}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a string, returned as is or as null.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 领取权益卡礼物[权益卡日领取]
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public String GiftUseById(GiftUseByIdRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/GiftUseById";
            // GiftUseByIdRequest is posted as JSON. Its string Data is seen only when Code is 10.
            // Any other Code turns the server Message into an exception.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员权限管控【收银生成欠款单】
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="operId"></param>
        /// <returns></returns>
        public Boolean IsCredit(String vipId, String operId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"vipId={vipId}&operId={operId}");
            // Two values, vipId then operId, are signed and sent in that order, neither encoded.
            url = $@"{url}/posapi/Vip/IsCredit?vipId={vipId}&operId={operId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // A reply with Code 10 but no Data field returns false.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询会员数据
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetVipList(String where)
        {
            String url = ClientGlobal.BaseAddress;
            // The where text is signed as given and sent URL-encoded, so the server decodes the
            // same text that was signed.
            var temp = SignHelper.Sign($@"where={where}");
            url = $@"{url}/posapi/Vip/GetVipList?where={System.Net.WebUtility.UrlEncode(where)}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // A DataSet is read from a JSON object whose property names become table names and
            // whose array values become rows. Each table's columns are typed from their first
            // values, with decimal used for fractions.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataSet>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员资料表数据
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public SyncListResponse<VipBaseIntegralEntity> GetVipBaseIntegralEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // Same flowId-only signing as the other sync lists. With flowId = 7 the URL ends
            // "?flowId=7&sign=...".
            url = $@"{url}/posapi/Vip/GetVipBaseIntegralEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a SyncListResponse of VipBaseIntegralEntity, parsed with the decimal
            // setting.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipBaseIntegralEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员卡授权门店数据
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public SyncListResponse<VipClsBranchGrantEntity> GetVipClsBranchGrantEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // flowId is signed alone as "flowId=<n>". The endpoint path selects which sync list
            // comes back.
            url = $@"{url}/posapi/Vip/GetVipClsBranchGrantEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // A failing Code throws before Data is read, so no partial grant page is returned.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipClsBranchGrantEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员授信门店信息
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public SyncListResponse<VipCreditBranchGrantEntity> GetVipCreditBranchGrantEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // Same flowId request shape as the sync lists above, sent to its own endpoint.
            url = $@"{url}/posapi/Vip/GetVipCreditBranchGrantEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipCreditBranchGrantEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员多倍积分设置数据
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public SyncListResponse<VipMultipleIntegralEntity> GetVipMultipleIntegralEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // flowId is signed and sent as digits. No encoding is needed, and none is applied.
            url = $@"{url}/posapi/Vip/GetVipMultipleIntegralEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a sync page of VipMultipleIntegralEntity. A null Data is returned as null.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipMultipleIntegralEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取会员推荐推荐佣金设置
        /// </summary>
        /// <param name="flowId"></param>
        /// <returns></returns>
        public SyncListResponse<VipReferComSettingEntity> GetVipReferComSettingEntityList(Int32 flowId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"flowId={flowId}");
            // Signed as "flowId=<n>" and sent with the identical text before the sign.
            url = $@"{url}/posapi/Vip/GetVipReferComSettingEntityList?flowId={flowId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a sync page of VipReferComSettingEntity, subject to the same Code check.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<VipReferComSettingEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员消费金额、积分等信息
        /// </summary>
        /// <param name="vipId"></param>
        /// <returns></returns>
        public Dictionary<String, String> VipProInfoById(String vipId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"vipId={vipId}");
            url = $@"{url}/posapi/Vip/VipProInfoById?vipId={vipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data becomes Dictionary<String, String>, so every JSON value is converted to string
            // form. Callers parse amounts or points from those strings themselves.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Dictionary<String, String>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询会员的喜好
        /// </summary>
        /// <param name="VipId"></param>
        /// <returns></returns>
        public List<VipConsumeItemEntity> GetVipConsumeItem(String VipId)
        {
            String url = ClientGlobal.BaseAddress;
            // The query name is "VipId" with a capital V in both the signed text and the URL. That
            // exact casing is part of what gets signed.
            var temp = SignHelper.Sign($@"VipId={VipId}");
            url = $@"{url}/posapi/Vip/GetVipConsumeItem?VipId={VipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a list of VipConsumeItemEntity and may be empty.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipConsumeItemEntity>>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 更新会员消费可变余额
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean UpdateVipBalanceByIC(UpdateVipBalanceByICRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/UpdateVipBalanceByIC";
            // UpdateVipBalanceByICRequest is posted as JSON with default settings. The Boolean
            // reply is read after the Code check.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员结算
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean VipSettleExec(VipSettleEntity request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/VipSettleExec";
            // VipSettleEntity is sent whole as the body. Only a Boolean comes back, and only when
            // Code is 10.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员消费记录
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public GetVipRetailIndentByStrResponse GetVipRetailIndentByStr(String str)
        {
            String url = ClientGlobal.BaseAddress;
            // str is signed as "str=<str>" and sent unencoded, so it must avoid characters that
            // need URL escaping.
            var temp = SignHelper.Sign($@"str={str}");
            url = $@"{url}/posapi/Vip/GetVipRetailIndentByStr?str={str}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is one GetVipRetailIndentByStrResponse object, not a list.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<GetVipRetailIndentByStrResponse>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员发展
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string WSRegionVipInfo(WSRegionVipInfoRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/WSRegionVipInfo";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Data is read as a string. A non-10 Code throws with the server's Message instead of
            // returning that string.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<string>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询可积分转余额的会员
        /// </summary>
        /// <param name="vipId"></param>
        /// <param name="integral"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public DataTable GetIntegralToBanlanceVipList(String vipId, Double integral, String days)
        {
            String url = ClientGlobal.BaseAddress;
            // integral is culture-formatted the same way in both texts, and days is sent as given.
            // With vipId "V1", integral 100 and days "30" the signed text is
            // "vipId=V1&integral=100&days=30".
            var temp = SignHelper.Sign($@"vipId={vipId}&integral={integral}&days={days}");
            url = $@"{url}/posapi/Vip/GetIntegralToBanlanceVipList?vipId={vipId}&integral={integral}&days={days}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Fractional values in the DataTable become decimal columns under the setting above.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员积分转余额
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DataTable BatchIntegralToBanlance(IntegralToBanlanceRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/BatchIntegralToBanlance";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // No decimal setting is passed, unlike the GET methods. Fractional numbers in the
            // returned DataTable therefore create double columns rather than decimal ones.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<DataTable>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 增加、减少会员积分
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public String IntegralIncreaseOrDecrease(IntegralIncreaseOrDecreaseRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/IntegralIncreaseOrDecrease";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // The string in Data is returned only after Code 10. Any other Code throws with the
            // server's Message.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 会员最小可用余额
        /// </summary>
        /// <param name="VipId"></param>
        /// <returns></returns>
        public Double GetVipLimitAmt(String VipId)
        {
            String url = ClientGlobal.BaseAddress;
            var temp = SignHelper.Sign($@"VipId={VipId}");
            // "VipId" is spelled with a capital V in both the signed text and the query, matching
            // each other.
            url = $@"{url}/posapi/Vip/GetVipLimitAmt?VipId={VipId}&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // Data is a Double, and a reply with Code 10 but no Data field returns 0.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Double>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 查询卡片是否绑定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<QueryCardsResponsel> QueryCards(QueryCardsRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/QueryCards";
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Returns the list of QueryCardsResponsel the server sends. An empty list and a null
            // Data are both passed through unchanged.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<QueryCardsResponsel>>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取随机卡编号
        /// </summary>
        /// <returns></returns>
        public String GetRandomSn()
        {
            String url = ClientGlobal.BaseAddress;
            // There are no parameters, so Sign receives an empty parameter text.
            var temp = SignHelper.Sign($@"");
            // The query starts with "?&", so sign is the only named parameter and follows an empty
            // first segment.
            url = $@"{url}/posapi/Vip/GetRandomSn?&sign={temp}";
            var result = HttpUtility.Get(url);
            var jsonSetting = new JsonSerializerSettings
            {
                FloatParseHandling = FloatParseHandling.Decimal
            };
            // The string in Data is returned only after Code 10.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<String>>(result, jsonSetting);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 更新会员卡编号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Boolean UpdateCardSn(UpdateCardSnRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/UpdateCardSn";
            // UpdateCardSnRequest is posted as JSON. The Boolean reply is returned once the Code
            // check passes.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<Boolean>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        /// <summary>
        /// 获取所有会员卡类型
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<VipClsEntity> GetVipCls(VipClsRequest request)
        {
            String url = ClientGlobal.BaseAddress;
            url = $@"{url}/posapi/Vip/GetVipCls";
            // Unlike GetVipClsEntityList, which uses GET with flowId paging, this posts a
            // VipClsRequest body and gets back a plain list with no sync wrapper.
            var json = JsonConvert.SerializeObject(request);
            var result = HttpUtility.Post(url, json);
            // Parsed with default settings, so declared properties of VipClsEntity still receive
            // their own types.
            var apiResponse = JsonConvert.DeserializeObject<ApiResponse<List<VipClsEntity>>>(result);
            if (apiResponse.Code != 10)
            {
                throw new System.Exception(apiResponse.Message);
            }
            return apiResponse.Data;
        }
        #endregion
    }
}
