/*
 * Serves the MenuSuratKeluar/MenuSuratKeluar page behind the row's page permission and LoginLimit,
 * rendering a fixed view path.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja.MenuSuratKeluar.Pages
{
  [PageAuthorize(typeof(MenuSuratKeluarRow)), LoginLimit]
  public class MenuSuratKeluarController : Controller
  {
    [Route("MenuSuratKeluar/MenuSuratKeluar")]
    public ActionResult Index()
    {
      return View("~/Modules/ENotaris/MenuSuratKeluar/MenuSuratKeluarIndex.cshtml");
    }
  }
}
