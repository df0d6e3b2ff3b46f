/*
 * Wraps the gift-ticket endpoints under /posapi/GiftTicket on the server rooted at
 * ClientGlobal.BaseAddress. Each method follows one pipeline: build the request, send it through
 * HttpUtility, read the reply as ApiResponse<T>, throw if Code is not 10, and otherwise return
 * Data. The GET methods sign their query parameters with SignHelper and parse replies with decimal
 * float handling. The single POST sends the serialized argument as an unsigned body and parses
 * with default settings. No state is shared and no call order is needed.
 */
using MagneticCardMakeTool.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Has no fields, so an instance carries nothing between calls, and every request reads
    /// ClientGlobal.BaseAddress again; a changed base address applies from the next call.
    /// </summary>
    public   class GiftTicketClient
    {
        #region GetGiftTicketClsEntityList

        /// <summary>
        /// Requests one batch of gift-ticket class records keyed by the integer flowId, which is
        /// written in plain integer form, e.g. 0 becomes flowId=0 in both the signed text and the
        /// URL.
        /// </summary>
        public SyncListResponse<GiftTicketClsEntity> GetGiftTicketClsEntityList(int flowId)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}flowId={1}", "", flowId));

            // The sign covers exactly the name=value pairs that precede it in the query, in the
            // same order and formatting. Changing one text without the other makes them differ.
            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftTicketClsEntityList?flowId={1}&sign={2}", baseAddress, flowId, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            // With Decimal, JSON numbers that land in untyped slots are read as decimal rather
            // than double. Typed properties still follow their declared type.
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject< ApiResponse<SyncListResponse<GiftTicketClsEntity>> >(response, jsSettings);

            // Any Code other than 10 is treated as failure and becomes a plain Exception carrying
            // the server's Message, so a rejected call never yields Data.
            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }

        #endregion


        #region SaveGiftTicketActivityEntry

        /// <summary>
        /// Posts the whole list as a JSON array body. Unlike the GETs, it carries no sign and
        /// parses the reply with default settings; the bool returned is the server's Data.
        /// </summary>
        public bool SaveGiftTicketActivityEntry(List<PromotionGiftEntity> request)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            string uri = baseAddress + "/posapi/GiftTicket/SaveGiftTicketActivityEntry";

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

        #region NowMaxGiftId
        /// <summary>
        /// 取得最后一笔售券交易
        /// </summary>
        public string NowMaxGiftId(string sysId, string posId, string nowDate)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}sysId={1}&posId={2}&nowDate={3}", "", sysId,posId, nowDate));

            // nowDate is a caller-supplied string sent unchanged. The three pairs are signed in
            // the order sysId, posId, nowDate, which matches the query.
            string uri = string.Format("{0}/posapi/GiftTicket/NowMaxGiftId?sysId={1}&posId={2}&nowDate={3}&sign={4}", baseAddress, sysId,posId, nowDate, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<string>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetGiftCertificateEntity
        /// <summary>
        /// 根据券号查询券信息.
        /// </summary>
        /// <returns>The gift certificate entity.</returns>
        public DataTable GetGiftCertificateEntity(string giftCardNo)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}giftCardNo={1}", "", giftCardNo));

            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftCertificateEntity?giftCardNo={1}&sign={2}", baseAddress, giftCardNo, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            // Deserializing straight into DataTable makes Json.NET infer column types from the
            // values. With the Decimal setting, a fractional amount such as 12.5 yields a decimal
            // column rather than double.
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<DataTable>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetGiftTicketClsItemEntity
        //根据tranNo id获取赠券分页商品集合
        public List<GiftTicketClsItemEntity> GetGiftTicketClsItemEntity(string id)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}id={1}", "", id));

            // The same id string also feeds GetGiftTicketClsBrandEntity and
            // GetGiftTicketClsItemClsEntity. The three methods differ only in endpoint path and
            // the element type of the returned list.
            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftTicketClsItemEntity?id={1}&sign={2}", baseAddress, id, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<GiftTicketClsItemEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetGiftTicketClsBrandEntity
        //根据tranNo id获取赠券分页品牌
        public List<GiftTicketClsBrandEntity> GetGiftTicketClsBrandEntity(string id)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}id={1}", "", id));

            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftTicketClsBrandEntity?id={1}&sign={2}", baseAddress, id, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<GiftTicketClsBrandEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetGiftTicketClsItemClsEntity
        //根据tranNo id获取赠券分页分类
        public List<GiftTicketClsItemClsEntity> GetGiftTicketClsItemClsEntity(string id)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}id={1}", "", id));

            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftTicketClsItemClsEntity?id={1}&sign={2}", baseAddress, id, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<GiftTicketClsItemClsEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }
        #endregion

        #region GetGiftTicket

        public List<GiftTicketInfoEntity> GetGiftTicket(string VipId, string BranchId, bool SelectDetail = false)
        {
            string baseAddress = ClientGlobal.BaseAddress;

            //生成验签
            string sign = SignHelper.Sign(string.Format("{0}VipId={1}&BranchId={2}&SelectDetail={3}", "", VipId, BranchId, SelectDetail));

            // SelectDetail is formatted through bool.ToString, so it appears as True or False in
            // both the signed text and the query. When omitted it defaults to false and is still
            // sent.
            string uri = string.Format("{0}/posapi/GiftTicket/GetGiftTicket?VipId={1}&BranchId={2}&SelectDetail={3}&sign={4}", baseAddress, VipId, BranchId, SelectDetail, sign);

            string response = HttpUtility.Get(uri);

            JsonSerializerSettings jsSettings = new JsonSerializerSettings();
            jsSettings.FloatParseHandling = FloatParseHandling.Decimal;
            var base_response = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<List<GiftTicketInfoEntity>>>(response, jsSettings);

            if (base_response.Code != 10)
            {
                throw new Exception(base_response.Message);
            }

            return base_response.Data;
        }


        #endregion
    }
}
