/*
 * Packs one or two products into a single row item for HomeViewModel's list. The first product
 * fills the inherited fields plus its computed fields. The second product, if present, fills the
 * 2-suffixed fields and sets IsVisible. Each command sends its product's id to the parent's
 * NavigationProductDetail.
 */
using System;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class DoubleProduct : Product
    {
        private HomeViewModel _parent;
        public DoubleProduct(Product a, Product b, HomeViewModel parent)
        {
            _parent = parent;
            RecommendImg = a.SmallImg;
            Title = a.Title;
            Price = a.Price;
            AgentPrice = a.AgentPrice;
            // Shown sales add the real and virtual counts. For example, a PayCount of 12 plus a
            // CountJobVirtualCount of 30 gives the label followed by 42.
            PayCount1 = "销量:" + (a.PayCount + a.CountJobVirtualCount);
            // The figure shown is the price minus the agent price, e.g. 59.00 − 45.00 = 14.00.
            FanPrice1 = a.Price - a.AgentPrice;
            ProductId = a.ProductId;

            if (b != null)
            {
                IsVisible = true;
                RecommendImg2 = b.SmallImg;
                Title2 = b.Title;
                Price2 = b.Price;
                AgentPrice2 = b.AgentPrice;
                FanPrice2 = b.Price - b.AgentPrice;
                PayCount2 = "销量:" + (b.PayCount + b.CountJobVirtualCount);
                ProductId2 = b.ProductId;
            }
            else
            {
                // With no second product, the 2-suffixed fields keep their defaults (null or 0),
                // and a false IsVisible tells the view there is no second half.
                IsVisible = false;
            }

        }

        public bool IsVisible { get; set; }
        /// <summary>
        /// `new` hides same-named members of Product, so bindings on a DoubleProduct read these
        /// values. Code holding the object as a Product reads the base members instead.
        /// </summary>
        new public String RecommendImg2 { get; set; }
        new public Decimal Price2 { get; set; }
        new public Decimal AgentPrice2 { get; set; }

        new public Decimal FanPrice1 { get; set; }
        new public Decimal FanPrice2 { get; set; }

        new public int ProductId2 { get; set; }

        new public String PayCount1 { get; set; }
        new public String PayCount2 { get; set; }

        new public String Title2 { get; set; }

        public ICommand Product1Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _parent.NavigationProductDetail(ProductId);
                });
            }
        }

        public ICommand Product2Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _parent.NavigationProductDetail(ProductId2);
                });
            }
        }
    }
}
