/*
 * Adapts product records for the home page's bindable lists. Each wrap copies selected fields from
 * a model item and keeps the owning HomeViewModel, so a view can bind an image height that follows
 * screen width.
 */
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Commands;
using Prilara.Core.Helper;


namespace Prilara.Core.ViewModels
{
    public class ProductWrap : Product
    {

        private HomeViewModel _parent;
        public ProductWrap(Product item, HomeViewModel parent)
        {
            // Only these four fields are copied, and other Product members keep their defaults.
            this.RecommendImg = item.RecommendImg;
            this.SmallImg = item.SmallImg;
            this.ProductId = item.ProductId;
            this.Title = item.Title;
            this._parent = parent;
        }


        public int BindableHeight
        {
            // Read from the parent on each access, so it always equals the parent's
            // JrrmImageHeight.
            get { return this._parent.JrrmImageHeight; }
        }
    }

    public class ActivityProductWrap : ActivityProduct
    {
        private HomeViewModel _parent;
        public ActivityProductWrap(ActivityProduct item, HomeViewModel parent)
        {
            // Ten fields are copied, including StartTime and EndTime.
            this.EndTime = item.EndTime;
            this.Image = item.Image;
            this.OldPrice = item.OldPrice;
            this.Price = item.Price;
            this.ProductId = item.ProductId;
            this.ProductType = item.ProductType;
            this.RemainCount = item.RemainCount;
            this.SaledCount = item.SaledCount;
            this.StartTime = item.StartTime;
            this.Title = item.Title;
            this._parent = parent;
        }

        public int BindableHeight
        {
            // Read from the parent on each access, so it always equals the parent's
            // XltmImageHeight.
            get { return this._parent.XltmImageHeight; }
        }
    }
}
