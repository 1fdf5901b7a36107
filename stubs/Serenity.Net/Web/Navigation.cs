// Stand-in for Serenity.Web's navigation menu contracts (implemented by Serenity.Navigation.NavigationModel).
using System.Collections.Generic;

namespace Serenity.Web
{
    public interface INavigationModel
    {
        IEnumerable<NavigationItem> Items { get; }
        IEnumerable<NavigationItem> ActivePath { get; }
    }

    public class NavigationItem
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Icon { get; set; }
        public List<NavigationItem> Children { get; } = new List<NavigationItem>();
        public NavigationItem Parent { get; set; }
    }
}
