/*
 * Splits the raw payment result on ';' and keeps the resultStatus and result values, each with its
 * braces removed; other keys are ignored.
 */
namespace Prilara.Droid.Services
{
    /// <summary>
    /// 支付宝返回的结果串：resultStatus={9000};memo={...};result={...}
    /// </summary>
    public class PayResult
    {
        string resultStatus;
        string result;

        public PayResult(string rawResult)
        {
            if (string.IsNullOrEmpty(rawResult))
                return;
            foreach (var resultParam in rawResult.Split(';'))
            {
                // resultStatus is tested first because it also starts with "result"; in the other
                // order it would be filed under result.
                if (resultParam.StartsWith("resultStatus"))
                    resultStatus = GetValue(resultParam, "resultStatus");
                else if (resultParam.StartsWith("result"))
                    result = GetValue(resultParam, "result");
            }
        }

        public string getResultStatus()
        {
            return resultStatus;
        }

        public string getResult()
        {
            return result;
        }

        static string GetValue(string content, string key)
        {
            var prefix = key + "={";
            if (!content.StartsWith(prefix) || !content.EndsWith("}"))
                return null;
            // Strips the prefix and the closing brace, so result={ok} gives ok, and a part without
            // both gives null.
            return content.Substring(prefix.Length, content.Length - prefix.Length - 1);
        }
    }
}
