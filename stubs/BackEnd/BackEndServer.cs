// Stand-in for the shop's POS back-end server, which can't be had here: the four calls of
// VipClient that the tool makes, on the card classes and cards of data.json, kept in memory.
// Replies are ApiResponse JSON: Code 10 with Data, or another Code with a Message saying why.
// Start: mono BackEnd.exe PORT (listens on 127.0.0.1 only).
using MagneticCardMakeTool.ApiClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace BackEnd
{
    public class VipCls
    {
        public string VipClsId { get; set; }
        public string Name { get; set; }
    }

    public class Card
    {
        public string Id { get; set; }
        public string VipClsId { get; set; }
        public string VipStatusName { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string MakeDate { get; set; }
        public string CardSn { get; set; }
        public string IsMag { get; set; }
    }

    public class BackEndServer : IDisposable
    {
        private const int Success = 10;
        private const int Failure = 0;
        private readonly HttpListener listener = new HttpListener();
        private readonly object dataLock = new object();

        public List<VipCls> VipCls { get; }
        public List<Card> Cards { get; }

        public BackEndServer(string dataFile)
        {
            var data = JObject.Parse(File.ReadAllText(dataFile));
            VipCls = data["VipCls"].ToObject<List<VipCls>>();
            Cards = data["Cards"].ToObject<List<Card>>();
        }

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            var server = new BackEndServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.Start(port);
            Console.WriteLine("Back-end stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(Reply(context.Request.HttpMethod, context.Request.Url, body));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private string Reply(string method, Uri url, string body)
        {
            object data;
            try
            {
                lock (dataLock)
                {
                    data = Answer(method + " " + url.AbsolutePath, url.Query, body);
                }
            }
            catch (Exception ex)
            {
                return JsonConvert.SerializeObject(new { Code = Failure, Message = ex.Message });
            }
            return JsonConvert.SerializeObject(new { Code = Success, Message = "", Data = data });
        }

        private object Answer(string route, string query, string body)
        {
            switch (route)
            {
                case "POST /posapi/Vip/GetVipCls":
                    return GetVipCls(JObject.Parse(body));
                case "POST /posapi/Vip/QueryCards":
                    return QueryCards(JObject.Parse(body));
                case "GET /posapi/Vip/GetRandomSn":
                    CheckSign(query);
                    return Guid.NewGuid().ToString("N").Substring(0, 16).ToUpper();
                case "POST /posapi/Vip/UpdateCardSn":
                    return UpdateCardSn(JObject.Parse(body));
                default:
                    throw new Exception("接口不存在：" + route);
            }
        }

        /// <summary>The classes whose fields named in FieldName ("Id;Name", "Id" or "Name") contain FieldValue.</summary>
        private List<VipCls> GetVipCls(JObject request)
        {
            string value = (string)request["FieldValue"] ?? "";
            var fields = ((string)request["FieldName"] ?? "").Split(';').Select(name =>
            {
                switch (name)
                {
                    case "Id": return (Func<VipCls, string>)(cls => cls.VipClsId);
                    case "Name": return cls => cls.Name;
                    default: throw new Exception("查询字段错误：" + name);
                }
            }).ToList();
            return VipCls.Where(cls => value == "" || fields.Any(field => field(cls).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
        }

        /// <summary>The cards of the class whose Id lies between the bounds; an empty bound leaves that side open.</summary>
        private List<object> QueryCards(JObject request)
        {
            string clsId = ((string)request["VipClsId"] ?? "").Trim();
            string begin = (string)request["BeginCardId"];
            string end = (string)request["EndCardId"];
            var cls = VipCls.FirstOrDefault(item => item.VipClsId == clsId);
            if (cls == null)
                throw new Exception("卡类别不存在：" + clsId);
            return Cards.Where(card => card.VipClsId == clsId
                    && (string.IsNullOrEmpty(begin) || CompareCardId(card.Id, begin) >= 0)
                    && (string.IsNullOrEmpty(end) || CompareCardId(card.Id, end) <= 0))
                .Select(card => (object)new { card.Id, VipClsName = cls.Name, card.VipStatusName, card.BeginDate, card.EndDate, card.MakeDate })
                .ToList();
        }

        private static int CompareCardId(string id, string bound)
        {
            if (decimal.TryParse(id, out decimal idNumber) && decimal.TryParse(bound, out decimal boundNumber))
                return idNumber.CompareTo(boundNumber);
            return string.CompareOrdinal(id, bound);
        }

        /// <summary>Records the card's serial and marks it made.</summary>
        private bool UpdateCardSn(JObject request)
        {
            string cardId = (string)request["CardId"];
            var card = Cards.FirstOrDefault(item => item.Id == cardId);
            if (card == null)
                throw new Exception("卡号不存在：" + cardId);
            card.CardSn = (string)request["CardSn"];
            card.IsMag = (string)request["IsMag"];
            card.VipStatusName = "[1]已制卡";
            card.MakeDate = DateTime.Now.ToString("yyyy-MM-dd");
            return true;
        }

        /// <summary>The sign must be SignHelper's of the query's other parameters.</summary>
        private static void CheckSign(string query)
        {
            var parts = query.TrimStart('?').Split('&');
            string sign = parts.Where(part => part.StartsWith("sign=")).Select(part => part.Substring(5)).FirstOrDefault();
            string signed = string.Join("&", parts.Where(part => !part.StartsWith("sign=")));
            if (sign == null || sign != SignHelper.Sign(signed))
                throw new Exception("签名错误");
        }
    }
}
