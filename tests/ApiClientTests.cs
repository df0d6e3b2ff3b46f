/*
 * Checks that a VIP list query reaches the server with its where condition intact and signed. A
 * local HttpListener answers the single request and hands back the decoded where and sign values
 * from its query string.
 */
using MagneticCardMakeTool.ApiClient;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace MagneticCardMakeTool.Tests
{
    public class ApiClientTests
    {
        [Fact]
        public async Task AWhereConditionReachesTheServerAsGivenAndSigned()
        {
            int port = TestProgram.FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                listener.Start();
                // Only the first request is served. It gets a reply with Code 10 and an empty Data
                // object, and the task's result is the pair of query values that the assertion
                // compares.
                var request = listener.GetContextAsync().ContinueWith(task =>
                {
                    var query = task.Result.Request.QueryString;
                    byte[] reply = Encoding.UTF8.GetBytes("{\"Code\":10,\"Message\":\"\",\"Data\":{}}");
                    task.Result.Response.OutputStream.Write(reply, 0, reply.Length);
                    task.Result.Response.Close();
                    return new[] { query["where"], query["sign"] };
                });
                ClientGlobal.BaseAddress = string.Format("http://127.0.0.1:{0}", port);
                // The condition holds %, &, + and non-ASCII text. Sent unencoded, & would split
                // the value, + would turn into a space and % would start an escape.
                string where = "Name like '%张&三+%'";

                new VipClient().GetVipList(where);

                // Awaiting the task also waits for the reply to be sent. The sign is taken over
                // the raw where=value pair, not over its encoded form.
                Assert.Equal(new[] { where, SignHelper.Sign("where=" + where) }, await request);
            }
        }
    }
}
