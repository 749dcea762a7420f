/*
 * Plain holder of a home tab's group id and title. HomeViewModel passes each GroupId to a
 * HomeTabsViewModel.
 */
namespace Prilara.Core.ViewModels
{
    public class TabsWrap
    {
        public TabsWrap(int groupId, string title)
        {
            this.GroupId = groupId;
            this.Title = title;
        }
        public int GroupId { get; set; }
        public string Title { get; set; }
    }
}
