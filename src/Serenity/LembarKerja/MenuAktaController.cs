/*
 * Serves the MenuAkta index page from a fixed view path, only to users authorized for MenuAktaRow
 * who also pass LoginLimit.
 */
using Serenity;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using Microsoft.AspNetCore.Hosting;

namespace Serenity.LembarKerja
{
    [PageAuthorize(typeof(MenuAktaRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
	public class MenuAktaController : Controller
	{
		[Route("ENotaris/MenuAkta")]
		public ActionResult Index()
		{
			return View("~/Modules/ENotaris/MenuAkta/MenuAktaIndex.cshtml");
		}
	}
}
