/*
 * Wraps one banner image URL as a selectable item in a ShopEditViewModel list. Its SelectedCommand
 * asks the parent to clear selections, marks this item selected, and then passes its URL to the
 * parent's UpdateBanner.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Components;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class BannerWrap : NotifyPropertyChanged
    {
        private string imageurl;
        public string ImageUrl { get { return imageurl; } }
        public BannerWrap(string url, ShopEditViewModel _parent)
        {
            parent = _parent;
            imageurl = url;
        }

        private ShopEditViewModel parent;

        private bool isSelected;
        public bool IsSecected
        {
            get { return this.isSelected; }
            set
            {
                this.isSelected = value;
                // The change notification uses the property's own spelling, IsSecected, which is
                // the name bindings must use.
                this.OnPropertyChanged("IsSecected");
            }
        }

        public ICommand SelectedCommand
        {
            get
            {
                return new MvxCommand(OnBannerSelected);
            }
        }

        private void OnBannerSelected()
        {
            // Clearing runs before this item is marked, so a reset done inside ClearSelected
            // cannot undo the new selection.
            parent.ClearSelected();
            IsSecected = true;
            parent.UpdateBanner(this.ImageUrl);
        }
    }
}
