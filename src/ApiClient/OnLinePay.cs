/*
 * Records one payment line: the card or payment method used, the amount, and card details carried
 * alongside it. Every property reads and writes its field directly with no checks, so PayAmt is
 * accepted as given, including zero or negative values. The encrypted balance stays in whatever
 * string form it was assigned, and nothing here decrypts it.
 */
using System.Windows.Forms;

namespace MagneticCardMakeTool.ApiClient
{
    public class OnLinePay
    {

        /// <summary>
        /// 单号
        /// </summary>
        private string _id;//单号
        /// <summary>
        /// 会员卡号
        /// </summary>
        private string _cardid;//会员卡号
        /// <summary>
        /// Card state and member class are free-form strings, with no link to the note-level
        /// VipClsId on OnLineDeliveryNote.
        /// </summary>
        private string _cardflag;//会员卡状态
        private string _vipclsid;// 会员类型
        private string _encryptbalance;//加密储值余额

        /// <summary>
        /// 支付方式
        /// </summary>
        private string _payway;//支付方式
        /// <summary>
        /// 支付方式名称
        /// </summary>
        private string _payway_name;//支付方式名称
        /// <summary>
        /// 支付金额
        /// </summary>
        private double _payamt;//支付金额
        /// <summary>
        /// 微信支付openid
        /// </summary>
        private string _openid;//微信支付openid
        /// <summary>
        /// 发送短信提示
        /// </summary>
        private string _sendmemo;//发送短信提示
        #region 属性
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string CardId
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        public string CardFlag
        {
            get { return _cardflag; }
            set { _cardflag = value; }
        }
        public string VipClsId
        {
            get { return _vipclsid; }
            set { _vipclsid = value; }
        }
        public string EncryptBalance
        {
            get { return _encryptbalance; }
            set { _encryptbalance = value; }
        }

        public string PayWay
        {
            get { return _payway; }
            set { _payway = value; }
        }
        public string PayWayName
        {
            get { return _payway_name; }
            set { _payway_name = value; }
        }
        public double PayAmt
        {
            get { return _payamt; }
            set { _payamt = value; }
        }
        public string OpenId
        {
            get { return _openid; }
            set { _openid = value; }
        }
        /// <summary>
        /// sendMemo is the only property here whose name starts in lower case, so serializers that
        /// match names case-sensitively will expect that exact spelling.
        /// </summary>
        public string sendMemo
        {
            get { return _sendmemo; }
            set { _sendmemo = value; }
        }
        #endregion
    }
}
