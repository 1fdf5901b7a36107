/*
 * Serves the Template Akta page at ENotaris/Template by returning a fixed Razor view, guarded by
 * TemplateRow's permissions and LoginLimit. The namespace keeps it separate from the service
 * controller of the same name.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Extensibility;
using Serenity.Web;


using MyRow = Serenity.Template.TemplateRow; 

namespace Serenity.Template
{
    [PageAuthorize(typeof(MyRow)), LoginLimit]
    public class TemplateController : Controller
    {
        [Route("ENotaris/Template")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Template/TemplateIndex.cshtml");
        }
    }
}
