/*
 * Regular-expression patterns for validating mobile numbers, landline numbers, passwords of 6 to
 * 20 allowed characters, and 15- or 18-digit ID numbers.
 */
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Helper
{
    public class Constants
    {
        public static readonly string Regex_Phone = "^1\\d{10}$";

        public static readonly string Regex_TelPhone = "^(\\d{3,4}-)?\\d{6,8}$";

        public static readonly string Regex_Pwd = "^[0-9a-zA-Z`~!@#$%\\^&*()_+-={}|\\[\\]:\";'<>?,.]{6,20}$";

        public static readonly string Regex_IdCard = "(^\\d{17}[\\dXx]$)|(^\\d{15}$)";
    }
}
