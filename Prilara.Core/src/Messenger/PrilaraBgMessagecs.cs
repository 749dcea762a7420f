/*
 * Messenger payload whose values are all static, so every constructed instance overwrites one
 * shared set of counters and totals, and readers see the latest construction rather than the
 * message they received.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    /// <summary>
    /// 背景通知e点消息.
    /// </summary>
    public class PrilaraBgMessagecs : MvxMessage
    {
        public static int ProductAddable { get; set; }


        public static int ProductOnsale { get; set; }


        public static int MessageWaitRead { get; set; }


        public static int OrderWaitPay { get; set; }


        public static double Income { get; set; }

        public static bool Online { get; set; }

        public static int ShopCarCount { get; set; }

        public static double SaleAmount { get; set; }

        /// <summary>
        /// The argument order differs from the property order: shopCarCount comes fifth, before
        /// income, onLine and saleAmount.
        /// </summary>
        public PrilaraBgMessagecs(object sender, int productAddable,int productOnsale,int messageWaitRead,int orderWaitPay,int shopCarCount,double income, bool onLine,double saleAmount)
            : base(sender)
        {
            ProductAddable = productAddable;
            ProductOnsale = productOnsale;
            MessageWaitRead = messageWaitRead;
            OrderWaitPay = orderWaitPay;
            ShopCarCount = shopCarCount;
            Income = income;
            Online = onLine;
            SaleAmount = saleAmount;
        }


    }
}
