/*
 * Bindable copy of an AgentShop's values: the constructor fills the backing fields directly and
 * raises nothing, Update copies the values again through the setters so bound views are notified,
 * and Clear resets every property to an empty default. Shop holds the last reference given and has
 * no setter or notification of its own. Later changes to the AgentShop are not reflected here
 * until Update runs.
 */
using System;
using System.Linq.Expressions;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Helper
{
    public class ShopInfo : MvxNotifyPropertyChanged
    {
        private AgentShop _shop;
        private long _agentUserId;
        private string _banner;
        private decimal _enableWithraw;
        private decimal _income;
        private string _intro;
        private DateTime _lastVisitTime;
        private string _mobile;
        private decimal _saleAmount;
        private string _shopLogo;
        private string _shopName;
        private string _loginName;
        private string _weiXin;

        public AgentShop Shop
        {
            get { return _shop; }
        }

        /// <summary>
        /// A null shop leaves every value at its type default: null strings, zeros and
        /// DateTime.MinValue.
        /// </summary>
        public ShopInfo(AgentShop shop)
        {
            _shop = shop;
            if (shop != null)
            {
                _agentUserId = shop.AgentUserId;
                _banner = shop.Banner;
                _enableWithraw = shop.EnableWithraw;
                _income = shop.InCome;
                _intro = shop.Intro;
                _lastVisitTime = shop.LastVisitTime;
                _mobile = shop.Mobile;
                _saleAmount = shop.SaleAmount;
                _shopLogo = shop.ShopLogo;
                _shopName = shop.ShopName;
                _weiXin = shop.WeiXin;
                _loginName = shop.LoginName;
            }
        }

        /// <summary>
        /// Resets through the setters, so all twelve properties raise PropertyChanged; strings
        /// become string.Empty rather than null, unlike an instance built from null, and Shop turns
        /// null without notice.
        /// </summary>
        public void Clear()
        {
            _shop = null;
            AgentUserId = 0;
            Banner = string.Empty;
            EnableWithraw = 0;
            InCome = 0;
            Intro = string.Empty;
            LastVisitTime = DateTime.MinValue;
            Mobile = string.Empty;
            SaleAmount = 0;
            ShopLogo = string.Empty;
            ShopName = string.Empty;
            WeiXin = string.Empty;
            LoginName = string.Empty;
        }

        /// <summary>
        /// With a null shop only the stored reference changes; every copied value, and what bound
        /// views show, stays as before, so use Clear to blank them.
        /// </summary>
        public void Update(AgentShop shop)
        {
            _shop = shop;
            if (shop != null)
            {
                AgentUserId = shop.AgentUserId;
                Banner = shop.Banner;
                EnableWithraw = shop.EnableWithraw;
                InCome = shop.InCome;
                Intro = shop.Intro;
                LastVisitTime = shop.LastVisitTime;
                Mobile = shop.Mobile;
                SaleAmount = shop.SaleAmount;
                ShopLogo = shop.ShopLogo;
                ShopName = shop.ShopName;
                WeiXin = shop.WeiXin;
                LoginName = shop.LoginName;
            }
        }


        /// <summary>
        /// Each setter stores the value and raises PropertyChanged on every assignment, even an
        /// unchanged one, so Update notifies all twelve properties each time.
        /// </summary>
        public long AgentUserId
        {
            get { return _agentUserId; }
            set { _agentUserId = value; RaisePropertyChanged(() => AgentUserId); }
        }


        public string Banner
        {
            get { return _banner; }
            set { _banner = value; RaisePropertyChanged(() => Banner); }
        }


        /// <summary>
        /// Decimal amounts are copied as they are from the AgentShop; no rounding or formatting
        /// happens here.
        /// </summary>
        public decimal EnableWithraw
        {
            get { return _enableWithraw; }
            set { _enableWithraw = value; RaisePropertyChanged(() => EnableWithraw); }
        }


        public decimal InCome
        {
            get { return _income; }
            set { _income = value; RaisePropertyChanged(() => InCome); }
        }


        public string Intro
        {
            get { return _intro; }
            set { _intro = value; RaisePropertyChanged(() => Intro); }
        }


        /// <summary>
        /// Clear sets DateTime.MinValue here, the same value an instance built from a null shop
        /// holds.
        /// </summary>
        public DateTime LastVisitTime
        {
            get { return _lastVisitTime; }
            set { _lastVisitTime = value; RaisePropertyChanged(() => LastVisitTime); }
        }


        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; RaisePropertyChanged(() => Mobile); }
        }


        public decimal SaleAmount
        {
            get { return _saleAmount; }
            set { _saleAmount = value; RaisePropertyChanged(() => SaleAmount); }
        }


        public string ShopLogo
        {
            get { return _shopLogo; }
            set { _shopLogo = value; RaisePropertyChanged(() => ShopLogo); }
        }


        public string ShopName
        {
            get { return _shopName; }
            set { _shopName = value; RaisePropertyChanged(() => ShopName); }
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; RaisePropertyChanged(() => LoginName); }
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public string WeiXin
        {
            get { return _weiXin; }
            set { _weiXin = value; RaisePropertyChanged(() => WeiXin); }
        }
    }
}
