/*
 * Packs two products into one row for the tab's two-column list. The first product fills the
 * inherited Product fields, and the second fills the properties suffixed with 2. Both command
 * properties send taps back to the owning HomeTabsViewModel's NavigationProductDetail.
 */
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Windows.Input;
using Prilara.Core.Commands;

namespace Prilara.Core.ViewModels
{
    public class TabsDoubleProduct : Product
    {
        private HomeTabsViewModel _parent;
        public TabsDoubleProduct(Product a, Product b, HomeTabsViewModel parent)
        {
            this._parent = parent;

            // The row image is the first product's SmallImg, not its RecommendImg.
            this.RecommendImg = a.SmallImg;
            this.Title = a.Title;
            this.Price = a.Price;
            this.AgentPrice = a.AgentPrice;
            // Example: PayCount 120 plus CountJobVirtualCount 30 gives "销量:150".
            this.PayCount1 = "销量:" + (a.PayCount + a.CountJobVirtualCount);
            // The reward is price minus agent price. Example: 59.00 − 45.50 = 13.50.
            this.FanPrice1 = a.Price - a.AgentPrice;
            this.ProductId = a.ProductId;
            if (b != null)
            {
                this.IsVisible = true;
                this.RecommendImg2 = b.SmallImg;
                this.Title2 = b.Title;
                this.Price2 = b.Price;
                this.AgentPrice2 = b.AgentPrice;
                this.FanPrice2 = b.Price - b.AgentPrice;
                this.PayCount2 = "销量:" + (b.PayCount + b.CountJobVirtualCount);
                this.ProductId2 = b.ProductId;
            }
            else
            {
                // A lone last product hides the second cell, and the properties suffixed with 2
                // keep their defaults.
                this.IsVisible = false;
            }
        }


        /// <summary>
        /// 双列数据是否可见
        /// </summary>
        public Boolean IsVisible { get; set; }

        /// <summary>
        /// 图片2
        /// </summary>
        public string RecommendImg2 { get; set; }
        /// <summary>
        /// 价格2
        /// </summary>
        public decimal Price2 { get; set; }
        /// <summary>
        /// 代理价2
        /// </summary>
        public decimal AgentPrice2 { get; set; }
        /// <summary>
        /// 奖励金1
        /// </summary>
        public decimal FanPrice1 { get; set; }
        /// <summary>
        /// 奖励金2
        /// </summary>
        public decimal FanPrice2 { get; set; }
        /// <summary>
        /// 产品id2
        /// </summary>
        public int ProductId2 { get; set; }
        /// <summary>
        /// 产品1销量
        /// </summary>
        public string PayCount1 { get; set; }
        /// <summary>
        /// 产品2销量
        /// </summary>
        public string PayCount2 { get; set; }
        /// <summary>
        /// 产品2标题
        /// </summary>
        public string Title2 { get; set; }

        /// <summary>
        /// 跳转产品1
        /// </summary>
        public ICommand Product1Command
        {
            get
            {
                // A new command is made on each read.
                return new MvxCommand(() =>
                {
                    this._parent.NavigationProductDetail(this.ProductId);
                });
            }
        }

        /// <summary>
        /// 跳转产品2
        /// </summary>
        public ICommand Product2Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Uses ProductId2, which is set only when a second product exists.
                    this._parent.NavigationProductDetail(this.ProductId2);
                });
            }
        }
    }
}
