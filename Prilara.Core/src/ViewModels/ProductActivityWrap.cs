/*
 * Wraps one ProductActivity for a home-page card, adding a countdown label and three visibility
 * flags that bindings observe. Setting StartTime, a count of seconds, rebuilds CountDown. When
 * that count reaches zero the wrap clears IsJjks and, if IsZzjx is set, asks the parent
 * HomeViewModel to remove it.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel.PageModel;
namespace Prilara.Core.ViewModels
{
    public class ProductActivityWrap : MvxNotifyPropertyChanged
    {
        #region Field
        private HomeViewModel _parent;
        private long _startTime;
        private ProductActivity _item;
        private string countDown;
        private bool _isJjks;
        private bool _isZzjx;
        private bool maskIsVisible;
        #endregion
        /// <summary>
        /// StartTime is set last because its setter formats the countdown, which reads IsZzjx and
        /// IsJjks and may call _parent, so all of them must already be assigned.
        /// </summary>
        public ProductActivityWrap(ProductActivity item,bool _maskvisable,bool _zzjx,bool _jjks,HomeViewModel parent)
        {
            this._item = item;
            this.MaskIsVisible = _maskvisable;
            this.IsZzjx = _zzjx;
            this.IsJjks = _jjks;
            _parent = parent;
            StartTime = item.StartTime;
        }
        //动态增加卡片高度
        public int BindableHeight
        {
            // Read live from the parent on each get; no change notification is raised when the
            // parent's height changes.
            get { return _parent.ZzjxImageHeight; }
        }

        //以秒为单位的距离开始时间
        public long StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
                OnStartTimeChanged();
            }
        }

        void OnStartTimeChanged()
        {
            CountDown = GetCountDownString(_startTime);
        }


        public ProductActivity Item { get { return _item; } }


        public string CountDown
        {
            get { return countDown; }
            set { countDown = value; RaisePropertyChanged(() => CountDown); }
        }

        public bool IsJjks
        {
            get { return _isJjks; }
            set { _isJjks = value; RaisePropertyChanged(() => IsJjks); }
        }

        public bool IsZzjx
        {
            get { return _isZzjx; }
            set { _isZzjx = value; RaisePropertyChanged(() => IsZzjx); }
        }


        /// <summary>
        /// 遮罩层
        /// </summary>
        public bool MaskIsVisible
        {
            get { return maskIsVisible; }
            set { 
                maskIsVisible = value;
                RaisePropertyChanged(() => MaskIsVisible);
            }
        }

        #region 私有方法
        private string GetCountDownString(long newValue)
        {
            string RestTime="";
            string SiteIcon = "\ue629";
            int day, HMax, HMin, MMax, MMin, SMax, SMin;
            // For example, 90061 seconds gives day 1 and 01:01:01, so the text becomes
            // "剩1天01:01:01", with "后开抢" appended when IsJjks is still set.
            GetTimeSpanSnippets(TimeSpan.FromSeconds(newValue), out day, out HMax, out HMin, out MMax, out MMin, out SMax, out SMin);
            if (day > 0)
            {
                RestTime = "剩" + day + "天";
            }
            else
            {
                RestTime = "";
            }
            string sssss = HMax.ToString() + HMin.ToString() + ":" + MMax.ToString() + MMin.ToString() + ":" + SMax.ToString() + SMin.ToString();
            RestTime += sssss;
            // At zero the upcoming flag is cleared before the suffix check below, so a finished
            // countdown never shows the "后开抢" suffix.
            if(newValue == 0)
            {
                IsJjks=false;
            }
            if (newValue == 0&&IsZzjx)
            {
                OnZZJXTimeOut();
            }
            if (IsJjks)
            {
                RestTime += "后开抢";
            }
            return SiteIcon + " " +RestTime;
        }
        private void OnZZJXTimeOut()
        {
            DateTime edt = new DateTime(Item.EndTime);//已经过去时间
            // The parent is handed this wrap so it can drop the card from its in-progress list.
            _parent.RemoveZZJXProductActivityWrap(this);
        }
        //格式化时间
        private static void GetTimeSpanSnippets(TimeSpan timeSpan, out int day, out int HMax, out int HMin, out int MMax, out int MMin, out int SMax, out int SMin)
        {
            // Hours are taken from TotalHours minus whole days, keeping them in 0–23: 25 total
            // hours with one day leaves 1, split into digits 0 and 1.
            int hour = (int)timeSpan.TotalHours;
            SMin = timeSpan.Seconds % 10;
            SMax = timeSpan.Seconds / 10;
            MMin = timeSpan.Minutes % 10;
            MMax = timeSpan.Minutes / 10;
            day = (int)timeSpan.TotalDays;
            hour -= (day * 24);
            HMin = hour % 10;
            HMax = hour / 10;
        }
        #endregion
    }
}
