/*
 * Sends HTTP GET and POST requests and returns the response body as a string. Both methods build
 * an HttpWebRequest with the given timeout and pass it to ReadResponse, which decodes the body as
 * UTF-8. Post writes its JSON body to the request stream before the response is read. Nothing here
 * catches errors, so HTTP error status codes, timeouts and connection failures reach the caller as
 * WebException thrown by GetResponse.
 */
using System.IO;
using System.Net;
using System.Text;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// HTTP请求
    /// </summary>
    public static class HttpUtility
    {
        /// <summary>
        /// GET请求，返回响应内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="timeout">超时毫秒数</param>
        public static string Get(string url, int timeout = 100000)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Timeout = timeout;
            return ReadResponse(request);
        }

        /// <summary>
        /// POST请求，以UTF-8 JSON发送内容，返回响应内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="json">JSON内容</param>
        /// <param name="timeout">超时毫秒数</param>
        public static string Post(string url, string json, int timeout = 100000)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Timeout = timeout;
            request.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(json);
            // ContentLength is the UTF-8 byte count, not the string length: "卡号" is 2 characters
            // but 6 bytes.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            return ReadResponse(request);
        }

        private static string ReadResponse(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
