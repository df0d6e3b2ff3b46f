/*
 * Builds a request signature from a query string. Sign splits the string on '&', lowercases each
 * key, keeps the first value seen for each key, sorts the pairs by key and joins them back with
 * '&'. It then passes that string to MD5Encrypt, which hashes its UTF-8 bytes and returns the
 * bytes as uppercase hex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 签名处理
    /// </summary>
    public class SignHelper
    {
        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="queryString">字符串</param>
        /// <returns></returns>
        public static string Sign(string queryString)
        {
            if (string.IsNullOrEmpty(queryString))
            {
                // Null or empty input returns an empty signature without hashing anything.
                return "";
            }
            //将各参数加入字典
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string s in queryString.Split('&'))
            {
                // A segment with no '=' is dropped, so "a&b=1" signs the same as "b=1".
                if (!s.Contains("="))
                {
                    continue;
                }

                // Only the first '=' splits the segment, so "k=a=b" gives value "a=b". Keys are
                // lowercased here; values keep their case.
                int idx = s.IndexOf('=');
                string key = s.Substring(0, idx).ToLower();
                string value = s.Substring(idx + 1);

                // A repeated key, including one that differs only in case, keeps its first value
                // and drops the later ones.
                if (!dic.ContainsKey(key))
                {
                    dic.Add(key, value);
                }
            }

            //字典排序，aplha升序
            var pairs = from i in dic
                      orderby i.Key
                      select string.Format("{0}={1}", i.Key, i.Value);
            //结果拼接
            string sortedQuery = string.Join("&", pairs);
            //MD5算法计算签名
            return MD5Encrypt(sortedQuery);
        }

        /// <summary>
        /// MD5算法
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string source)
        {
            string md5Str = "";
            MD5 md5 = MD5.Create();
            byte[] sourceByte = md5.ComputeHash(Encoding.UTF8.GetBytes(source));
            for (int i = 0; i < sourceByte.Length; i++)
            {
                // "X" writes each byte without zero padding, so 0x0A becomes "A" rather than "0A",
                // and the result can be shorter than 32 characters.
                md5Str = md5Str + sourceByte[i].ToString("X");
            }
            return md5Str;
        }
    }
}
