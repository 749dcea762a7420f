/*
 * Holds one product record as a mutable bag of values: each public property reads and writes its
 * own private backing field with no validation or computed logic, so any value, such as a negative
 * price or an EndTime before StartTime, is stored as given. Sale details, supplier data and
 * running counters for orders, payments and deliveries sit side by side, while rotating images and
 * per-size prices hang off the nested ProductExpandInfos object. Nothing here keeps related fields
 * in step, so callers that change one value must set the related values too.
 */
using System;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// No constructor is declared, so a new Product starts with numbers at 0, bools false, strings
    /// and ExpandInfos null, nullable times null and DateTime fields at DateTime.MinValue.
    /// </summary>
    public class Product
    {
        #region 字段
        int _ProductId;
        string _Title;
        int _ActivityId;
        string _BusinessTitle;
        string _BigImg;
        string _SmallImg;
        string _BrandName;
        string _KeyWords;
        string _BrandLogo;
        /// <summary>
        /// Money fields here are decimal while SizeModel keeps its per-size prices as double, so
        /// copying between them needs an explicit cast, and decimal to double can drop exact
        /// digits.
        /// </summary>
        decimal _OriginalPrice;
        decimal _Price;
        decimal _CostPirce;
        /// <summary>
        /// StartTime and EndTime are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime _StartTime;
        DateTime _EndTime;
        DateTime _CreateTime;
        string _ProductContent;
        int _Status;
        /// <summary>
        /// The order, pay, deliver and close counters are independent ints with no increment
        /// helpers; storing OrderCount 10 with PayCount 12 is accepted.
        /// </summary>
        int _OrderCount;
        int _OrderUserCount;
        int _PayCount;
        int _PayUserCount;
        int _DeliverCount;
        int _CloseOrderCount;
        int _DelierUserCount;
        int _ViewCount;
        long _SupplierId;
        string _SupplierName;
        string _SupplierCode;
        string _SupplierCityName;
        string _OptUser;
        string _OptDesc;
        string _Remark;
        bool _IsDelete;
        int _CountJobStartHour;
        int _CountJobEndHour;
        /// <summary>
        /// Unlike the CountJob int fields, which read 0 when unset, CountJobLastTime is nullable,
        /// so null stays distinct from any real time.
        /// </summary>
        DateTime? _CountJobLastTime;
        int _CountJobInterval;
        int _CountJobAddCount;
        int _CountJobVirtualCount;

        string _RecommendImg;
        bool _IsRecommend;
        /// <summary>
        /// RecommendTime, SellOutTime and FirstOnSaleTime default to null, and the flags
        /// IsRecommend and IsSellOut are separate fields that these properties never update
        /// together.
        /// </summary>
        DateTime? _RecommendTime;
        string _UserLable;
        string _FloatCopyWriter;
        bool _IsSellOut;
        DateTime? _SellOutTime;
        string _SystemLabel;
        /// <summary>
        /// TotalCount and VirtualStock are separate values, and the per-size TotalCount entries in
        /// ExpandInfos.SizePrice are not summed into this one.
        /// </summary>
        int _TotalCount;
        DateTime? _FirstOnSaleTime;
        decimal _AgentPrice;
        bool _JoinAgent;
        bool _AutoRenewal;
        string _MobileContent;
        /// <summary>
        /// ExpandInfos starts null, so reading ExpandInfos.RotateImgs on a fresh Product throws
        /// NullReferenceException until an instance is assigned.
        /// </summary>
        ProductExpandInfos _ExpandInfos;
        /// <summary>
        /// Size is a single string kept apart from ExpandInfos.SizePrice; setting one does not
        /// change the other.
        /// </summary>
        string _Size;
        int _VirtualStock;
        bool _IsInActivity;
        decimal _RebatePrice;
        #endregion

        #region 属性
        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }
        public string Title { get { return _Title; } set { _Title = value; } }
        /// <summary>
        /// [Obsolete] with no message or error flag only raises a compiler warning where the
        /// property is used; the getter and setter still store and return the value.
        /// </summary>
        [Obsolete]
        public int ActivityId { get { return _ActivityId; } set { _ActivityId = value; } }
        public string BusinessTitle { get { return _BusinessTitle; } set { _BusinessTitle = value; } }
        public string BigImg { get { return _BigImg; } set { _BigImg = value; } }
        public string SmallImg { get { return _SmallImg; } set { _SmallImg = value; } }
        public string BrandName { get { return _BrandName; } set { _BrandName = value; } }
        public string KeyWords { get { return _KeyWords; } set { _KeyWords = value; } }
        public string BrandLogo { get { return _BrandLogo; } set { _BrandLogo = value; } }
        [Obsolete]
        public decimal OriginalPrice { get { return _OriginalPrice; } set { _OriginalPrice = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        /// <summary>
        /// CostPirce is used as it stands; renaming it changes the public member name that calling
        /// code compiles against.
        /// </summary>
        [Obsolete]
        public decimal CostPirce { get { return _CostPirce; } set { _CostPirce = value; } }
        public DateTime StartTime { get { return _StartTime; } set { _StartTime = value; } }
        public DateTime EndTime { get { return _EndTime; } set { _EndTime = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string ProductContent { get { return _ProductContent; } set { _ProductContent = value; } }
        /// <summary>
        /// Status is a plain int with no enum type attached, so any integer is accepted.
        /// </summary>
        public int Status { get { return _Status; } set { _Status = value; } }
        public int OrderCount { get { return _OrderCount; } set { _OrderCount = value; } }
        /// <summary>
        /// 订单用户数量
        /// </summary>
        public int OrderUserCount { get { return _OrderUserCount; } set { _OrderUserCount = value; } }
        public int PayCount { get { return _PayCount; } set { _PayCount = value; } }
        /// <summary>
        /// 支付用户数量
        /// </summary>
        public int PayUserCount { get { return _PayUserCount; } set { _PayUserCount = value; } }
        public int DeliverCount { get { return _DeliverCount; } set { _DeliverCount = value; } }
        /// <summary>
        /// 关闭订单数量
        /// </summary>
        public int CloseOrderCount { get { return _CloseOrderCount; } set { _CloseOrderCount = value; } }
        /// <summary>
        /// 发货用户数量
        /// </summary>
        public int DelierUserCount { get { return _DelierUserCount; } set { _DelierUserCount = value; } }
        /// <summary>
        /// 浏览总数
        /// </summary>
        [Obsolete]
        public int ViewCount { get { return _ViewCount; } set { _ViewCount = value; } }
        public long SupplierId { get { return _SupplierId; } set { _SupplierId = value; } }
        public string SupplierName { get { return _SupplierName; } set { _SupplierName = value; } }
        public string SupplierCode { get { return _SupplierCode; } set { _SupplierCode = value; } }
        public string SupplierCityName { get { return _SupplierCityName; } set { _SupplierCityName = value; } }
        public string OptUser { get { return _OptUser; } set { _OptUser = value; } }
        public string OptDesc { get { return _OptDesc; } set { _OptDesc = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        /// <summary>
        /// IsDelete is only a flag; setting it does nothing else in this class.
        /// </summary>
        public bool IsDelete { get { return _IsDelete; } set { _IsDelete = value; } }
        public int CountJobStartHour { get { return _CountJobStartHour; } set { _CountJobStartHour = value; } }
        public int CountJobEndHour { get { return _CountJobEndHour; } set { _CountJobEndHour = value; } }
        public DateTime? CountJobLastTime { get { return _CountJobLastTime; } set { _CountJobLastTime = value; } }
        public int CountJobInterval { get { return _CountJobInterval; } set { _CountJobInterval = value; } }
        public int CountJobAddCount { get { return _CountJobAddCount; } set { _CountJobAddCount = value; } }
        public int CountJobVirtualCount { get { return _CountJobVirtualCount; } set { _CountJobVirtualCount = value; } }

        /// <summary>
        /// 推荐图
        /// </summary>
        public string RecommendImg { get { return _RecommendImg; } set { _RecommendImg = value; } }

        /// <summary>
        /// 是否推荐
        /// </summary>
        public bool IsRecommend { get { return _IsRecommend; } set { _IsRecommend = value; } }

        /// <summary>
        /// 推荐时间
        /// </summary>
        public DateTime? RecommendTime { get { return _RecommendTime; } set { _RecommendTime = value; } }

        /// <summary>
        /// 用户标签
        /// </summary>
        [Obsolete]
        public string UserLable { get { return _UserLable; } set { _UserLable = value; } }

        /// <summary>
        /// 悬浮框的标题
        /// </summary>
        [Obsolete]
        public string FloatCopyWriter { get { return _FloatCopyWriter; } set { _FloatCopyWriter = value; } }

        /// <summary>
        /// 是否售完下架
        /// </summary>
        public bool IsSellOut { get { return _IsSellOut; } set { _IsSellOut = value; } }

        /// <summary>
        /// 售完下架时间
        /// </summary>
        public DateTime? SellOutTime { get { return _SellOutTime; } set { _SellOutTime = value; } }

        /// <summary>
        /// 系统标签
        /// </summary>
        public string SystemLabel { get { return _SystemLabel; } set { _SystemLabel = value; } }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int TotalCount { get { return _TotalCount; } set { _TotalCount = value; } }

        /// <summary>
        /// 最初上架时间
        /// </summary>
        public DateTime? FirstOnSaleTime { get { return _FirstOnSaleTime; } set { _FirstOnSaleTime = value; } }

        /// <summary>
        /// 代理价
        /// </summary>
        public decimal AgentPrice { get { return _AgentPrice; } set { _AgentPrice = value; } }


        /// <summary>
        /// 是否参与代理
        /// </summary>
        public bool JoinAgent { get { return _JoinAgent; } set { _JoinAgent = value; } }

        /// <summary>
        /// 是否自动续期供货
        /// </summary>
        public bool AutoRenewal { get { return _AutoRenewal; } set { _AutoRenewal = value; } }


        /// <summary>
        /// APP详情内容
        /// </summary>
        public string MobileContent { get { return _MobileContent; } set { _MobileContent = value; } }

        /// <summary>
        /// 产品扩展信息
        /// </summary>
        public ProductExpandInfos ExpandInfos { get { return _ExpandInfos; } set { _ExpandInfos = value; } }


        /// <summary>
        /// 产品尺码
        /// </summary>
        public string Size { get { return _Size; } set { _Size = value; } }


        /// <summary>
        /// 虚拟库存
        /// </summary>
        public int VirtualStock { get { return _VirtualStock; } set { _VirtualStock = value; } }

        /// <summary>
        /// 是否参与活动
        /// </summary>
        public bool IsInActivity { get { return _IsInActivity; } set { _IsInActivity = value; } }


        /// <summary>
        /// 产品返利价
        /// </summary>
        public decimal RebatePrice { get { return _RebatePrice; } set { _RebatePrice = value; } }
        #endregion
    }
}
