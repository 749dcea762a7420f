/*
 * Data holder for one page response: two ad lists, a list of MessageGroup items, and a paged list
 * of Message under Recommends. TopAds and TopAds_1_67 are separate fields, so setting one leaves
 * the other null.
 */
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel.PageModel
{
    public class SheQuPageModel
    {
        List<RollAD> _TopAds;
        List<RollAD> _TopAds_1_67;
        List<MessageGroup> _Groups;
        PagerModel<List<Message>> _Recommends;

        public List<RollAD> TopAds
        {
            get { return this._TopAds; }
            set { this._TopAds = value; }
        }

        public List<RollAD> TopAds_1_67
        {
            get { return _TopAds_1_67; }
            set { _TopAds_1_67 = value; }
        }
        public List<MessageGroup> Groups
        {
            get { return this._Groups; }
            set { this._Groups = value; }
        }
        public PagerModel<List<Message>> Recommends
        {
            get { return this._Recommends; }
            set { this._Recommends = value; }
        }
    }
}
