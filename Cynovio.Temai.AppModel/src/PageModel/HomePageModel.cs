/*
 * Data shapes for a home page response. HomePageModel groups lists of ads, menus and product
 * sections with one paged product list, and two subclasses add CategoryDic and News in different
 * forms. HomePageModel_1_69 holds them as dictionaries, while HomePageModel_2_31 holds the same
 * pairs as lists of NameValuePair, which keep insertion order and allow repeated keys.
 * ProductActivity and HomePlate are item types for some of those sections. Every member is a plain
 * get/set over a field, so all lists and dictionaries are null until a caller assigns them.
 */
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel.PageModel
{
    public class HomePageModel
    {
        List<RollAD> _RollAds;
        List<HomeMenu> _HomeMenus;

        /// <summary>
        /// AdAreas reuses the RollAD item type, so one ad shape serves both this list and RollAds.
        /// </summary>
        List<RollAD> _AdAreas;

        List<ActivityProduct> _XianLiangTeMai;
        List<Product> _JinRiReMai;
        List<ProductActivity> _ZhengZaiJinXing;
        List<ProductActivity> _JiJiangKaiShi;

        /// <summary>
        /// AllProducts wraps a product list in PagerModel. A consumer reads TotalCount, PageSize
        /// and CurrentPage from it and can use HasMore to decide whether to request another page.
        /// </summary>
        PagerModel<List<Product>> _AllProducts;
        List<HomePlate> _HomePlate;

        public List<RollAD> RollAds
        {
            get { return this._RollAds; }
            set { this._RollAds = value; }
        }
        public List<HomeMenu> HomeMenus
        {
            get { return this._HomeMenus; }
            set { this._HomeMenus = value; }
        }
        public List<RollAD> AdAreas
        {
            get { return this._AdAreas; }
            set { this._AdAreas = value; }
        }

        public List<ActivityProduct> XianLiangTeMai
        {
            get { return this._XianLiangTeMai; }
            set { this._XianLiangTeMai = value; }
        }
        public List<Product> JinRiReMai
        {
            get { return this._JinRiReMai; }
            set { this._JinRiReMai = value; }
        }
        public List<ProductActivity> ZhengZaiJinXing
        {
            get { return this._ZhengZaiJinXing; }
            set { this._ZhengZaiJinXing = value; }
        }
        public List<ProductActivity> JiJiangKaiShi
        {
            get { return this._JiJiangKaiShi; }
            set { this._JiJiangKaiShi = value; }
        }

        public PagerModel<List<Product>> AllProducts
        {
            get { return this._AllProducts; }
            set { this._AllProducts = value; }
        }
        public List<HomePlate> HomePlate
        {
            get { return this._HomePlate; }
            set { this._HomePlate = value; }
        }
    }

    /// <summary>
    /// Keeps every inherited member and adds CategoryDic with int keys and News with string keys. A
    /// dictionary holds one value per key and does not guarantee enumeration order.
    /// </summary>
    public class HomePageModel_1_69 : HomePageModel
    {
        Dictionary<int, string> _CategoryDic;
        Dictionary<string, string> _News;

        public Dictionary<int, string> CategoryDic
        {
            get { return this._CategoryDic; }
            set { this._CategoryDic = value; }
        }

        public Dictionary<string, string> News
        {
            get { return this._News; }
            set { this._News = value; }
        }
    }

    /// <summary>
    /// Declares the same two member names as HomePageModel_1_69, but as lists of pairs. Both
    /// classes derive directly from HomePageModel, so nothing is hidden. Because these are lists,
    /// duplicate keys and insertion order are kept.
    /// </summary>
    public class HomePageModel_2_31 : HomePageModel
    {
        List<NameValuePair<int, string>> _CategoryDic;
        List<NameValuePair<string, string>> _News;

        public List<NameValuePair<int, string>> CategoryDic
        {
            get { return this._CategoryDic; }
            set { this._CategoryDic = value; }
        }

        public List<NameValuePair<string, string>> News
        {
            get { return this._News; }
            set { this._News = value; }
        }
    }

    /// <summary>
    /// StartTime and EndTime are plain longs with no check that the start comes before the end.
    /// IsSellOut is stored independently of any other field.
    /// </summary>
    public class ProductActivity
    {
        int _ProductId;

        string _Image;
        string _Title;
        string _SubTitle;
        bool _IsSellOut;
        long _StartTime;
        long _EndTime;
        int _Sort;
        int _ProductType;
        string _Url;

        public int ProductId
        {
            get { return this._ProductId; }
            set { this._ProductId = value; }
        }

        public string Image
        {
            get { return this._Image; }
            set { this._Image = value; }
        }
        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }
        public string SubTitle
        {
            get { return this._SubTitle; }
            set { this._SubTitle = value; }
        }
        public bool IsSellOut
        {
            get { return this._IsSellOut; }
            set { this._IsSellOut = value; }
        }
        public long StartTime
        {
            get { return this._StartTime; }
            set { this._StartTime = value; }
        }
        public long EndTime
        {
            get { return this._EndTime; }
            set { this._EndTime = value; }
        }
        public int Sort
        {
            get { return this._Sort; }
            set { this._Sort = value; }
        }
        public int ProductType
        {
            get { return this._ProductType; }
            set { this._ProductType = value; }
        }
        public string Url
        {
            get { return this._Url; }
            set { this._Url = value; }
        }
    }

    public class HomePlate
    {
        /// <summary>
        /// Fixed identifiers that a HomePlate's ID can be compared against; each value equals its
        /// field name. Nothing in the class requires ID to hold one of them.
        /// </summary>
        public static readonly string XianLiangTemai = "XianLiangTemai";
        public static readonly string JinRiRemai = "JinRiRemai";
        public static readonly string ZhengZaiJinXing = "ZhengZaiJinXing";
        public static readonly string JiJiangKaiQiang = "JiJiangKaiQiang";
        public static readonly string QuanBuShangPin = "QuanBuShangPin";

        string _ID;
        string _Title;
        string _SubTitle;

        public string ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }
        public string SubTitle
        {
            get { return this._SubTitle; }
            set { this._SubTitle = value; }
        }
    }
}
