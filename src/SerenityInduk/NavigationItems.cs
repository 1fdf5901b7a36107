using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Navigation;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SerenityInduk
{
    /// <summary>
    /// The menu: one link for each page route the controllers declare (the [Route] of the actions of
    /// [PageAuthorize] controllers, and the dashboards' Index), grouped by the controller's module
    /// (the namespace segment after the root). Built once; each request gets its own NavigationModel,
    /// whose ActiveItem the layout sets.
    /// </summary>
    public static class NavigationItems
    {
        private static readonly Lazy<List<NavigationItem>> items = new Lazy<List<NavigationItem>>(Build);

        /// <summary>Registers the menu the layout shows.</summary>
        public static IServiceCollection AddNavigationItems(this IServiceCollection services)
        {
            return services.AddScoped(_ => new NavigationModel { Items = items.Value });
        }

        private static List<NavigationItem> Build()
        {
            var links = new List<(string Module, string Title, string Url)>();
            foreach (var controller in typeof(NavigationItems).Assembly.GetTypes().Where(t => typeof(Controller).IsAssignableFrom(t) &&
                !typeof(ServiceEndpoint).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var name = controller.Name.Substring(0, controller.Name.Length - "Controller".Length);
                var ns = controller.Namespace.Split('.');
                var module = ns.Length > 1 ? ns[1] : ns[0];
                if (controller.IsDefined(typeof(PageAuthorizeAttribute)))
                {
                    foreach (var route in controller.GetMethods().SelectMany(m => m.GetCustomAttributes<RouteAttribute>()))
                        links.Add((module, Words(name), "/" + route.Template));
                }
                else if (name.StartsWith("Dashboard") && controller.GetCustomAttribute<RouteAttribute>() is RouteAttribute route &&
                    controller.GetMethods().Any(m => m.Name == "Index"))
                {
                    links.Add((module, Words(name), "/" + route.Template.Replace("[action]", "Index")));
                }
            }

            var result = new List<NavigationItem>();
            foreach (var group in links.DistinctBy(x => x.Url).GroupBy(x => x.Module).OrderBy(g => g.Key))
            {
                var parent = new NavigationItem { Title = Words(group.Key) };
                foreach (var link in group.OrderBy(x => !x.Title.StartsWith("Dashboard")).ThenBy(x => x.Title))
                    parent.Children.Add(new NavigationItem { Title = link.Title, Url = link.Url, Parent = parent });
                result.Add(parent);
            }

            return result;
        }

        /// <summary>"LembarkerjaProgress" → "Lembarkerja Progress", "MonitoringLK" → "Monitoring LK".</summary>
        private static string Words(string name)
        {
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
