/*
 * Drives a sign-up form. Start fires an unawaited province request and fills the birthday year and
 * month lists. When provinces arrive, the first one is selected, and its setter requests that
 * province's cities. Submit checks the required fields and sends every field as query parts of one
 * request. It guards with IsHandling, then moves to a success view, a fail view, or logs in and
 * opens the main view, depending on the returned error code.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cynovio.Temai.AppModel;
using System.Collections.Generic;
using System.Linq;
using Prilara.Core.Helper;
using System;
using Prilara.Core.Services;
using Prilara.Core;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.ViewModels
{
    public class BaomingViewModel : ViewModelBase
    {
        private string phone;
        private string name;
        private string job;
        private string qq;
        private string weixin;
        private string weibo;
        private string introduce;
        private List<string> month;
        private List<string> year;
        private List<Province<string, string>> city;
        private List<Province<string, string>> sprovince;
        private SexWrap _sexselectedItem = new SexWrap();
        private Province<string, string> _provinceSelectedItem;
        private Province<string, string> _citySelectedItem;
        private string birtydaYear;
        private string birtydaMonth;
        private const string GETPROVINCE = "/public/getprovince";
        /// <summary>
        /// Sets up the header so that its left command closes this view model and its right command
        /// runs the same Submit as SubmitCommand.
        /// </summary>
        public BaomingViewModel(IMessager message, IDevice dev,IMvxMessenger messenger)
        {
            messager = message;
            _mvxMessenger = messenger;
            device = dev;
            Header = new HeaderViewModel();
            Header.Title = "我要报名";
            Header.HeaderLeft = "\ue676";
            Header.HeaderRight = "提交";
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));
            Header.HeaderRightCommand = new MvxCommand(() => Submit());
        }
        public override void Start()
        {
            // LoadData is async void and not awaited, so InitData runs right away. Provinces and
            // cities fill in later, whenever their responses arrive.
            LoadData();
			InitData();
        }
        /// <summary>
        /// Year runs from the current year down to 1970 inclusive, newest first. With current year
        /// Y the list has Y-1969 entries, so Year[25] is Y-25. That entry is used as the default
        /// when it exists, otherwise the first entry is used. Each Month entry is the month number
        /// followed by a one-character suffix, which Submit strips off again.
        /// </summary>
        void InitData()
        {
            var currentyear = DateTime.Now.Year;
            Year = new List<string> ();
			Month = new List<string> ();
			for (var i = currentyear; i>=1970; i --)
            {
				Year.Add (i.ToString());
			}
            for(var i = 1; i<=12; i++)
            {
                Month.Add(i.ToString()+"月");
            }
            BirtydayYear = Year.Count > 25 ? Year[25] : Year.Count > 0 ? Year [0] : string.Empty;
			BirtydayMonth = Month [0];
        }
        /// <summary>
        /// Receives the phone number passed when navigating here. It is sent as mobilephone on
        /// submit and has no input check of its own.
        /// </summary>
        public void Init(string phone)
        {
            this.Phone =phone;
        }
        private readonly IMessager messager;
        private readonly IMvxMessenger _mvxMessenger;
        private readonly IDevice device;
        public string Phone
        {
            get { return phone; }
            set { phone = value; RaisePropertyChanged(() => Phone); }
        }
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged(() => Name); }
        }
        public string Job
        {
            get { return job; }
            set { job = value; RaisePropertyChanged(() => Job); }
        }
        public string QQ
        {
            get { return qq; }
            set { qq = value; RaisePropertyChanged(() => QQ); }
        }
        public string Weixin
        {
            get { return weixin; }
            set { weixin = value; RaisePropertyChanged(() => Weixin); }
        }
        public string Weibo
        {
            get { return weibo; }
            set { weibo = value; RaisePropertyChanged(() => Weibo); }
        }
        public string Introduce
        {
            get { return introduce; }
            set { introduce = value; RaisePropertyChanged(() => Introduce); }
        }
        public List<string> Month
        {
            get { return month; }
            set { month = value; RaisePropertyChanged(() => Month); }
        }
        public List<string> Year
        {
            get { return year; }
            set { year = value; RaisePropertyChanged(() => Year); }
        }
        public List<SexWrap> Sex
        {
            get
            {
                var result = new List<SexWrap>()
                {
                    new SexWrap(){Label="男",Id=1},
                    new SexWrap(){Label="女",Id=2}
                };
                // Reading Sex builds a new list each time. The selection defaults to the second
                // entry (Id 2) only while no entry has been chosen yet.
                if (SexSelectedItem == null || SexSelectedItem.Id == 0) SexSelectedItem = result[1];
                return result;
            }
        }
        public List<Province<string, string>> City
        {
            get { return city; }
            set { city = value; RaisePropertyChanged(() => City); }
        }
        public List<Province<string, string>> SProvince
        {
            get { return sprovince; }
            set { sprovince = value; RaisePropertyChanged(() => SProvince); }
        }
        /// <summary>
        /// Only a successful response with at least one province replaces SProvince. Assigning
        /// ProvinceSelectedItem then chains into the city request through the setter.
        /// </summary>
        private async void LoadData()
        {
            var result = await HttpTools.RequestAsync<ResultBase<List<Province<string, string>>>>(new AppUrl(GETPROVINCE));
            if(result!=null && result.success)
            {
                SProvince = result.data;
                if(sprovince.Any())
                {
                    ProvinceSelectedItem = SProvince[0];
                }
             }
        }
        public SexWrap SexSelectedItem
        {
            get { return this._sexselectedItem; }
            set { this._sexselectedItem = value; this.RaisePropertyChanged(() => this.SexSelectedItem); }
        }
        /// <summary>
        /// Every assignment, even of the same province, raises the change and starts a fresh city
        /// request.
        /// </summary>
        public Province<string,string> ProvinceSelectedItem
        {
            get { return this._provinceSelectedItem; }
            set
            {
                this._provinceSelectedItem = value;
                this.RaisePropertyChanged(() => this.ProvinceSelectedItem);
                this.OnProvinceSelectedItemChanged();
            }
        }
        private void OnProvinceSelectedItemChanged()
        {
            this.SelectedIndexChanged();
        }
        public Province<string, string> CitySelectedItem
        {
            get { return this._citySelectedItem; }
            set
            {
                this._citySelectedItem = value;
                this.RaisePropertyChanged(() => this.CitySelectedItem);
            }
        }
        public string BirtydayYear
        {
            get { return this.birtydaYear; }
            set { this.birtydaYear = value; this.RaisePropertyChanged(() => this.BirtydayYear); }
        }
        public string BirtydayMonth
        {
            get { return this.birtydaMonth; }
            set { this.birtydaMonth = value; this.RaisePropertyChanged(() => this.BirtydayMonth); }
        }
        /// <summary>
        /// The province Key is sent as the areacode. City and CitySelectedItem are replaced only
        /// when the request succeeds; on a failed or null response the previous province's cities
        /// stay shown.
        /// </summary>
        private async void SelectedIndexChanged()
        {
            var pid = ProvinceSelectedItem.Key;
            var result = await HttpTools.RequestAsync<ResultBase<List<Province<string, string>>>>(new AppUrl("/public/getcity?areacode=" + pid));
            if (result != null && result.success)
            {
                City = result.data;
                // FirstOrDefault leaves CitySelectedItem null when a province has no cities.
                // Submit later sends an empty city part in that case.
                CitySelectedItem = result.data.FirstOrDefault();
            }
        }
        /// <summary>
        /// Each read returns a new command that wraps Submit.
        /// </summary>
        public System.Windows.Input.ICommand SubmitCommand
        {
            get { return new MvxCommand(this.Submit); }
        }
        /// <summary>
        /// Re-runs the city request for the currently selected province.
        /// </summary>
        public System.Windows.Input.ICommand ItemSelectedCommand
        {
            get { return new MvxCommand(this.SelectedIndexChanged); }
        }
        /// <summary>
        /// IsHandling is set only after the four required fields pass, so a failed check leaves it
        /// unchanged. Weibo and Introduce are optional and sent as-is.
        /// </summary>
        private async void Submit()
        {
            if (!IsHandling)
            {
                if (string.IsNullOrEmpty(Name))
                {
                    messager.Alert("请输入姓名"); return;
                }
                if (string.IsNullOrEmpty(Job))
                {
                    messager.Alert("请输入职业"); return;
                }
                if (string.IsNullOrEmpty(QQ))
                {
                    messager.Alert("请输入QQ号"); return;
                }
                if (string.IsNullOrEmpty(Weixin))
                {
                    messager.Alert("请输入微信号"); return;
                }
                IsHandling = true;
                // The address is the province Value and city Value joined by a comma; a missing
                // selection contributes an empty side, e.g. "A,". The month parameter drops the
                // last character, so "3" plus its suffix becomes "3".
                var url = new AppUrl("/home/apply",
                    "mobilephone=" + Phone,
                    "realname=" + Name,
                    "sex=" + SexSelectedItem.Id,
                    "address=" + (ProvinceSelectedItem != null ? ProvinceSelectedItem.Value : "") + "," + (CitySelectedItem != null ? CitySelectedItem.Value : ""),
                    "birthday_year=" + BirtydayYear,
                    "birthday_month=" + BirtydayMonth.Substring(0, BirtydayMonth.Length - 1),
                    "job=" + Job,
                    "qq=" + QQ,
                    "weixin=" + Weixin,
                    "sinawbnick=" + Weibo,
                    "resume=" + Introduce);
                var result = await HttpTools.RequestAsync<ResultBase<long>>(url);
                // A null result is treated as a network failure; a result with success false shows
                // the server's msg. Both paths clear IsHandling before returning.
                if (result == null)
                {
                    messager.Alert("网络请求失败");
                    IsHandling = false;
                    return;
                }
                if (!result.success)
                {
                    messager.Alert(result.msg);
                    IsHandling = false;
                    return;
                }
                // The error code picks the outcome. Step2 shows the success view, Step3 the fail
                // view, and Step4 logs the user in. Any other code just falls through and clears
                // IsHandling.
                if (result.errorcode == ErrorCode.ERROR_Step2)
                {
                    ShowViewModel<BaomingSuccessViewModel>();
                }
                else if (result.errorcode == ErrorCode.ERROR_Step3)
                {
                    ShowViewModel<BaomingFailViewModel>();
                }
                else if (result.errorcode == ErrorCode.ERROR_Step4)
                {
                    // On Step4 the response's msg is stored as the token key and its data as the
                    // user id. These are saved before the login request, which sends the device
                    // id, token, info and app version; the login's own result is not checked.
                    Config.TokenKey = result.msg;
                    Config.LoginUserId = result.data;
                    await HttpTools.RequestAsync(
                        new AppUrl("/account/login", "deviceid=" + device.DeviceId, "deviceToken=" + device.DeviceToken, "deviceinfo=" + device.DeviceInfo + ",appversion=" + device.AppVersion)
                        );
                    messager.Alert("恭喜你报名成功!");
                    ShowViewModel<MainViewModel>();
                }
                IsHandling = false;
            }
        }
       
        /// <summary>
        /// Sex picker entry; ToString returns Label so bound lists display the label. Id 0 counts
        /// as "nothing chosen" in the Sex getter.
        /// </summary>
        public class SexWrap
        {
            public string Label { get; set; }
            public int Id { get; set; }
            public override string ToString()
            {
                return Label;
            }
        }
        /// <summary>
        /// Province and city entries share this type. ToString returns Value for display, Submit
        /// sends Value in the address, and Key is used as the areacode when requesting cities.
        /// </summary>
        public class Province<TName, TValue> : NameValuePair<TName, TValue>
        {
            public Province()
            {

            }
            public Province(TName Name, TValue Value) : base(Name, Value)
            {

            }
            public override string ToString()
            {
                return Value.ToString();
            }
        }
    }
}
