/*
 * Extends a purchase-history record with CreateTime2, which formats CreateTime as year-month-day
 * and 24-hour time between a fixed leading character and a fixed trailing word.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Services;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;

namespace Prilara.Core.ViewModels
{
    public class BuyHistoryWrap:BuyHistory
    {
        public String CreateTime2
        { 
            get
            {
                return this.CreateTime.ToString("\ue629 yyyy-MM-dd HH:mm:ss 购买");
            }
        }
    }

}
