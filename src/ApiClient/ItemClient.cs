/*
 * Wraps the item endpoints under /posapi/Item. These cover flowId-keyed sync batches, stock
 * queries, pick requests, item receipt and AI-recognition items. GETs sign their parameters with
 * SignHelper and then repeat them in the query with the sign appended; POSTs send the serialized
 * request object as an unsigned JSON body. Every reply is read as ApiResponse<T>: a Code other
 * than 10 raises an Exception with the server's Message, and otherwise Data is returned as-is. GET
 * replies use decimal float handling and POST replies use default settings.
 */
using MagneticCardMakeTool.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Stateless: every method reads ClientGlobal.BaseAddress afresh and builds its own serializer
    /// settings, so nothing carries over between requests.
    /// </summary>
    public class ItemClient
    {
        /// <summary>
        /// Posts the serialized request and expects Data to hold a DataSet, which Json.NET rebuilds
        /// table by table from the JSON object in the reply.
        /// </summary>
        public DataSet GetFirstTranToXml(GetFirstTranToXmlRequest request)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/Item/GetFirstTranToXml";
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            // This Post and the one in GetFirstTranToJson pass an extra numeric argument, 100000,
            // that the other Posts omit. The same value goes to the single GET in
            // GetItemBranchEntityList.
            string response = HttpUtility.Post(uri, strJson, 100000);

            // Default settings apply here, so fractional cells in the rebuilt tables are inferred
            // as double, unlike the GET methods, which ask for decimal.
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<DataSet>>(response);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #region GetItemEntityList
        /// <summary>
        /// 获取商品资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemEntity> GetItemEntityList(int flowId,string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));

            // branchId follows flowId in both the signed text and the query, e.g.
            // flowId=5&branchId=001. The kitchen-print, item-branch, barcode and
            // barcode-unit-branch lists use this same two-parameter shape.
            string uri = string.Format("{0}/posapi/Item/GetItemEntityList?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            // Only the element type changes between the flowId lists; the SyncListResponse<T>
            // wrapper and the ApiResponse envelope are the same for all of them.
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            // Data is returned without a null check, so a success reply with no payload reaches
            // the caller as null.
            return base_response.Data;
        }

        #endregion

        #region GetKitchenPrintItemEntityList
        /// <summary>
        /// 获取厨房打印商品资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<KitchenPrintItemEntity> GetKitchenPrintItemEntityList(int flowId, string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));

            // Same flow as GetItemEntityList, pointed at the kitchen-print path; only the endpoint
            // and element type differ.
            string uri = string.Format("{0}/posapi/Item/GetKitchenPrintItemEntityList?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<KitchenPrintItemEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetItemBranchEntityList
        /// <summary>
        /// 获取商品门店资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemBranchEntity> GetItemBranchEntityList(int flowId, string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));

            string uri = string.Format("{0}/posapi/Item/GetItemBranchEntityList?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);

            // Unlike the other GETs in this class, this call passes 100000 as a second argument to
            // HttpUtility.Get.
            string response = HttpUtility.Get(uri,100000);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemBranchEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetItemBarcodeEntityList
        /// <summary>
        /// 获取商品条码资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemBarcodeEntity> GetItemBarcodeEntityList(int flowId, string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));

            string uri = string.Format("{0}/posapi/Item/GetItemBarcodeEntityList?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemBarcodeEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetItemBarcodeUnitEntityList
        /// <summary>
        /// 获取商品条码单位资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemBarcodeUnitEntity> GetItemBarcodeUnitEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            // Takes only flowId, so the signed text is just flowId=n. Brands, categories,
            // pictures, units and bulk-item entries are fetched the same way, without a branchId.
            string uri = string.Format("{0}/posapi/Item/GetItemBarcodeUnitEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemBarcodeUnitEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetItemBarcodeUnitBranchEntityList
        /// <summary>
        /// 获取商品条码级别适用门店集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemBarcodeUnitBranchEntity> GetItemBarcodeUnitBranchEntityList(int flowId, string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}&branchId={2}", "", flowId, branchId));

            string uri = string.Format("{0}/posapi/Item/GetItemBarcodeUnitBranchEntityList?flowId={1}&branchId={2}&sign={3}", baseAddress, flowId, branchId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemBarcodeUnitBranchEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetItemBrandEntityList
        /// <summary>
        /// 获取商品品牌资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemBrandEntity> GetItemBrandEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            string uri = string.Format("{0}/posapi/Item/GetItemBrandEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemBrandEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetItemClsEntityList
        /// <summary>
        /// 获取商品分类资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemClsEntity> GetItemClsEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            string uri = string.Format("{0}/posapi/Item/GetItemClsEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemClsEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion


        #region GetItemPicEntityList
        /// <summary>
        /// 获取商品图片资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<ItemPicEntity> GetItemPicEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            // Picture records use the flowId-only request, e.g. flowId=12 gives the signed text
            // flowId=12 and a query of flowId=12&sign=….
            string uri = string.Format("{0}/posapi/Item/GetItemPicEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<ItemPicEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion

        #region GetUnitEntityList
        /// <summary>
        /// 获取商品单位资料集合
        /// </summary>
        /// <param name="flowId">flowId 流水号 第次同步开始传入 以后传入返回的基础资料同步流水号 </param>
        /// <returns></returns>
        public SyncListResponse<UnitEntity> GetUnitEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            string uri = string.Format("{0}/posapi/Item/GetUnitEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<UnitEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion








        /// <summary>
        /// Same request and response path as GetFirstTranToXml, but Data is declared as string, so
        /// the string the server places there is returned unparsed for the caller to handle.
        /// </summary>
        public string GetFirstTranToJson(GetFirstTranToJsonRequest request)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/Item/GetFirstTranToJson";
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            string response = HttpUtility.Post(uri, strJson, 100000);

            // No decimal settings are needed here because the only payload is a string.
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<string>>(response);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #region GetBranchStockNum
        /// <summary>
        /// 获取门店现有数量
        /// </summary>
        /// <param name="itemId">商品编号</param>
        /// <param name="branchId">商品所在的门店编号</param>
        /// <param name="noCombine">不计算联营</param>
        /// <returns></returns>
        public double GetBranchStockNum(string itemId, string branchId, string noCombine = "0")
        {
            string baseAddress = ClientGlobal.BaseAddress;

            // noCombine defaults to "0" and is always sent, so the signed text always has three
            // pairs, e.g. itemId=A1&branchId=01&noCombine=0.
            string sign = SignHelper.Sign(string.Format("{0}itemId={1}&branchId={2}&noCombine={3}", "", itemId, branchId, noCombine));

            string uri = string.Format("{0}/posapi/Item/GetBranchStockNum?itemId={1}&branchId={2}&noCombine={3}&sign={4}", baseAddress, itemId, branchId, noCombine, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            // The target is double, so the numeric Data is read as double regardless of
            // FloatParseHandling; the Decimal setting does not change this value.
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<double>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion
        /// <summary>
        /// ItemNum is a double formatted by string.Format under the current culture. The same text
        /// goes into both the signed string and the query, so the two stay identical; 2.5 appears
        /// as 2.5 under a culture with a dot separator.
        /// </summary>
        public List<StockEntity> GetChildItemStockNum(string Flag, string BranchId, string ItemId, double ItemNum)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string sign = SignHelper.Sign(string.Format("{0}Flag={1}&BranchId={2}&ItemId={3}&ItemNum={4}", "", Flag, BranchId, ItemId, ItemNum));

            string uri = string.Format("{0}/posapi/Item/GetChildItemStockNum?Flag={1}&BranchId={2}&ItemId={3}&ItemNum={4}&sign={5}", baseAddress, Flag, BranchId, ItemId, ItemNum, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<StockEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        /// <summary>
        /// Takes and signs the same three parameters as GetBranchStockNum but calls a different
        /// path, and returns a BranchStockResponse object instead of a single double.
        /// </summary>
        public BranchStockResponse GetBranchStockNumTable(string itemId, string branchId, string noCombine = "0")
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string sign = SignHelper.Sign(string.Format("{0}itemId={1}&branchId={2}&noCombine={3}", "", itemId, branchId, noCombine));

            string uri = string.Format("{0}/posapi/Item/GetBranchStockNumTable?itemId={1}&branchId={2}&noCombine={3}&sign={4}", baseAddress, itemId, branchId, noCombine, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<BranchStockResponse>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #region GetStockEntity
        /// <summary>
        /// 获取商品现有数量table数据
        /// </summary>
        /// <returns>The stock entity.</returns>
        /// <param name="operId">当前操作员</param>
        /// <param name="itemId">商品编号</param>
        /// <param name="branchId">商品所在的门店编号</param>
        /// <param name="posBranch">当前所在的门店编号</param>
        public List<StockEntity> GetStockEntity(string operId, string itemId, string branchId, string posBranch)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            // The sign covers operId, itemId, branchId and posBranch in that order. branchId and
            // posBranch are separate pairs, so the queried store and the current store can differ.
            string sign = SignHelper.Sign(string.Format("{0}operId={1}&itemId={2}&branchId={3}&posBranch={4}", "", operId, itemId, branchId, posBranch));

            string uri = string.Format("{0}/posapi/Item/GetStockEntity?operId={1}&itemId={2}&branchId={3}&posBranch={4}&sign={5}", baseAddress, operId, itemId, branchId, posBranch, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<StockEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        /// <summary>
        /// Adds date after the four GetStockEntity parameters. The caller's string is sent
        /// unchanged, so its format is whatever the server accepts.
        /// </summary>
        public List<StockEntity> GetDaysumStockEntity(string operId, string itemId, string branchId, string posBranch, string date)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string sign = SignHelper.Sign(string.Format("{0}operId={1}&itemId={2}&branchId={3}&posBranch={4}&date={5}", "", operId, itemId, branchId, posBranch, date));

            string uri = string.Format("{0}/posapi/Item/GetDaysumStockEntity?operId={1}&itemId={2}&branchId={3}&posBranch={4}&date={5}&sign={6}", baseAddress, operId, itemId, branchId, posBranch, date, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<StockEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        /// <summary>
        /// Returns the bool Data the server reports for the item at the branch. A false result
        /// comes only from Data, never from a failed call, which throws instead.
        /// </summary>
        public bool GetSelfPurchase(string itemId, string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string sign = SignHelper.Sign(string.Format("{0}itemId={1}&branchId={2}", "", itemId, branchId));

            string uri = string.Format("{0}/posapi/Item/GetSelfPurchase?itemId={1}&branchId={2}&sign={3}", baseAddress, itemId, branchId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<bool>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        /// <summary>
        /// Bulk-item entries sync by flowId alone and, like the other flowId lists, return a
        /// SyncListResponse wrapping the batch.
        /// </summary>
        public SyncListResponse<BulkItemEntryEntity> GetBulkItemEntryEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            string uri = string.Format("{0}/posapi/Item/GetBulkItemEntryEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<SyncListResponse<BulkItemEntryEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }




        #region 商品要货申请

        #region GetPick
        /// <summary>
        /// 要货申请，查询待要货商品
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<PickEntity> GetPick(GetPickRequest request)
        {
            // Posts the serialized GetPickRequest unsigned; the PickEntity list comes back from
            // Data, parsed with default settings.
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/Item/GetPick";
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            string response = HttpUtility.Post(uri, strJson);

            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<PickEntity>>>(response);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion


        #region SavePick

        /// <summary>
        /// 保存商品要货申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool SavePick(SavePickRequest request)
        {
            // Returns the server's bool Data. Only a Code other than 10 throws, so a false with
            // Code 10 passes through to the caller.
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/Item/SavePick";

            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            string response = HttpUtility.Post(uri, strJson);

            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<bool>>(response);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #endregion

        #region 商品要货接收
        /// <summary>
        /// 保存到商品要货主单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool ItemReceive(ItemReceiveRequest request)
        {
            // Posts the receipt request as JSON and, like SavePick, separates a rejected call,
            // which throws, from a false Data value, which is returned.
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/Item/ItemReceive";

            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            string response = HttpUtility.Post(uri, strJson);

            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<bool>>(response);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetYouYouAIItem

        /// <summary>
        /// 获取优优人工智能识别商品
        /// </summary>
        /// <param name="branchId">门店编号</param>
        /// <returns></returns>
        public List<YouYouAIRecognitionItem> GetYouYouAIItem(string branchId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            // Only branchId is signed and sent, so the signed text is branchId=n. The returned
            // list holds the recognition items for that branch.
            string sign = SignHelper.Sign(string.Format("{0}branchId={1}", "",   branchId));

            string uri = string.Format("{0}/posapi/Item/GetYouYouAIItem?branchId={1}&sign={2}", baseAddress, branchId,  sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<YouYouAIRecognitionItem>>>(response, jsSettings);

            // As elsewhere, a non-10 Code stops here with the server's Message before any list is
            // returned.
            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }


            return base_response.Data;
        }
        #endregion
    }
}
