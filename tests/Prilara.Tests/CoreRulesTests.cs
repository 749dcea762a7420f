/*
 * Tests the core helpers directly, without the app fixture. HttpTools requests return null when
 * the connection or the URL fails. JsonHelper gives default on empty or non-JSON text and maps
 * fields by the server's lowercase names. Base64Crypt decodes base64 text and leaves plain text as
 * it is, and QueryParams reads a URL's query.
 */
using System;
using System.Linq;
using System.Text;
using Cynovio.Temai.AppModel;
using Xunit;

namespace Prilara.Tests
{
    /// <summary>The rules the jobs rest on: a failed request is null, bad JSON is default, post texts decode once.</summary>
    public class CoreRulesTests
    {
        [Fact]
        public void A_request_that_fails_gives_null_never_a_throw()
        {
            // Port 1 on the loopback address has no listener, so the request fails at connect.
            Assert.Null(HttpTools.RequestAsync<ResultBase>("http://127.0.0.1:1/account/login").Result);
            Assert.Null(HttpTools.RequestAsync("http://127.0.0.1:1/public/logerror", "msg=x").Result);
            Assert.Null(HttpTools.Request<ResultBase<AppStatus>>("not a url"));
        }

        [Fact]
        public void Empty_or_bad_json_gives_default_and_good_json_keeps_the_server_names()
        {
            Assert.Null(JsonHelper.Deserialize<ResultBase>(""));
            Assert.Null(JsonHelper.Deserialize<ResultBase>("<html>"));
            var result = JsonHelper.Deserialize<ResultBase<long>>("{\"success\":true,\"errorcode\":1301,\"msg\":\"t\",\"data\":7}");
            Assert.True(result.success);
            Assert.Equal(ErrorCode.ERROR_Step2, result.errorcode);
            Assert.Equal(7, result.data);
        }

        [Fact]
        public void Post_texts_decode_from_base64_and_decoded_text_stays_as_it_is()
        {
            var crypt = new Base64Crypt();
            var decoded = crypt.Decode(Convert.ToBase64String(Encoding.UTF8.GetBytes("新品上架")));
            Assert.Equal("新品上架", decoded);
            // Decoding the already decoded text must return it unchanged, since Chinese characters
            // are not valid base64.
            Assert.Equal("新品上架", crypt.Decode(decoded));
        }

        [Fact]
        public void Query_parameters_keep_their_names_and_order()
        {
            // The fragment after # is not part of the last value, so userid reads 10000.
            var query = HttpTools.QueryParams("http://host/product/detail?productid=12&userid=10000#top");
            Assert.Equal("12", query.Values.First());
            Assert.Equal("10000", query["userid"]);
            Assert.Empty(HttpTools.QueryParams("http://host/agent/product"));
        }
    }
}
