/*
 * Serves the eNotaris settings page through one route that returns a fixed Razor view. The row's
 * page permission and the login-limit attribute on the class gate access before the action runs.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using Serenity.Abstractions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Antiforgery;
using Serenity.Data;
using Serenity;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<Serenity.ProfileNotaris.ProfileNotarisRow>;
using MyRow = Serenity.ProfileNotaris.ProfileNotarisRow;
using SerenityInduk.Membership.Pages;

namespace Serenity.ProfileNotaris
{
    [PageAuthorize(typeof(MyRow))]
    [LoginLimit]
    public class ProfileNotarisController : Controller
    {
        [Route("ENotaris/SettingNotaris")]
        public ActionResult Index()
        {
            // The view is given by full path, so it is found without relying on folders that
            // follow the controller's name.
            return View("~/Modules/ENotaris/ProfileNotaris/ProfileNotarisIndex.cshtml");
        }
    }
}
