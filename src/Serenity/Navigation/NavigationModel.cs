/*
 * Holds the navigation items and the active item, and builds the active path by walking Parent
 * links upward from the active item. The path is cached and cleared whenever ActiveItem is set, so
 * it is rebuilt on the next read.
 */
using Serenity.Web;
using System.Collections.Generic;
using System.Security.Claims;


namespace Serenity.Navigation
{
    public class NavigationModel : INavigationModel
    {
        private NavigationItem activeItem;
        private List<NavigationItem> activePath;

        public NavigationItem ActiveItem
        {
            get
            {
                return activeItem;
            }
            set
            {
                activeItem = value;
                activePath = null;
            }
        }

        public List<NavigationItem> Items { get; set; }
        IEnumerable<NavigationItem> INavigationModel.Items
        {
            get
            {
                return Items;
            }
        }

        IEnumerable<NavigationItem> INavigationModel.ActivePath
        {
            get
            {
                if (activePath == null)
                {
                    var list = new List<NavigationItem>();
                    // The path runs leaf first: if C's parent is B and B's parent is A, the path
                    // is C, B, A; a null active item gives an empty list.
                    for (var item = activeItem; item != null; item = item.Parent)
                        list.Add(item);

                    activePath = list;
                }
                return activePath;
            }
        }
    }
}
