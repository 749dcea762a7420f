/*
 * Groups an agent's money totals as five independent decimal values; none is derived from another
 * here and each reads 0 until set.
 */
namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理收益
    /// </summary>
    public class AgentIncome
    {
        /// <summary>
        /// The name EnableWithraw is used as written for both the field and the public property, so
        /// callers and any serializer see that exact spelling.
        /// </summary>
        private decimal enablewithraw;
        private decimal freezeamount;
        private decimal income;
        private decimal saleamount;
        /// <summary>
        /// Sits beside FreezeAmount and EnableWithraw, but nothing here adds the amounts up or
        /// checks that they match any total.
        /// </summary>
        private decimal settling;
       


        /// <summary>
        /// 可提款
        /// </summary>
        public decimal EnableWithraw { get { return enablewithraw; } set { enablewithraw = value; } }

        /// <summary>
        /// 冻结款
        /// </summary>
        public decimal FreezeAmount { get { return freezeamount; } set { freezeamount = value; } }

        /// <summary>
        /// 已提取
        /// </summary>
        public decimal InCome { get { return income; } set { income = value; } }

        /// <summary>
        /// 销售额
        /// </summary>
        public decimal SaleAmount { get { return saleamount; } set { saleamount = value; } }

        /// <summary>
        /// 确认中
        /// </summary>
        public decimal Settling { get { return settling; } set { settling = value; } }
    }
}
