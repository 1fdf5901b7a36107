/*
 * Signs users of the site's own table in with a cookie and out again. The POST login validates the
 * credentials, loads the user, issues the cookie and only then calls LoginLimit. Sign-out calls
 * LoginLimit before it removes the cookie.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Abstractions;
using SerenityInduk.Administration;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace SerenityInduk.Membership.Pages
{
    /// <summary>
    /// Sign-in with the site's own users, and sign-out (where LoginLimit sends a replaced session).
    /// </summary>
    [Route("Account/[action]")]
    public class AccountController : Controller
    {
        [HttpGet]
        public ActionResult Login(string returnUrl)
        {
            ViewData["ReturnUrl"] = returnUrl;
            return View("~/Modules/Membership/Account/AccountLogin.cshtml");
        }

        [HttpPost]
        public async Task<ActionResult> Login(string username, string password, string returnUrl,
            [FromServices] IUserPasswordValidator passwordValidator, [FromServices] IUserRetrieveService userRetriever)
        {
            // username is passed by ref, so the lookup below uses whatever name the validator
            // leaves in it.
            var result = passwordValidator.Validate(ref username, password);
            if (result != PasswordValidationResult.Valid)
            {
                ViewData["ReturnUrl"] = returnUrl;
                // Only an inactive user gets a message of its own; every other failed result gets
                // the same wrong-name-or-password text.
                ViewData["Error"] = result == PasswordValidationResult.InactiveUser ?
                    "Pengguna diblokir." : "Nama pengguna atau kata sandi salah.";
                return View("~/Modules/Membership/Account/AccountLogin.cshtml");
            }

            var user = (UserDefinition)userRetriever.ByUsername(username);
            var identity = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.NameIdentifier, user.UserId.ToString()),
                new Claim(ClaimTypes.Name, user.Username)
            }, CookieAuthenticationDefaults.AuthenticationScheme);
            // The cookie holds just the user id and name. LoginLimit.SignIn runs only after the
            // cookie is issued, each time with a new token (the "N" format gives 32 hex digits
            // without hyphens).
            await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));

            LoginLimit.SignIn(user.UserId, HttpContext, Guid.NewGuid().ToString("N"));
            // A null, empty or non-local returnUrl falls back to the site root, since
            // LocalRedirect throws on a non-local URL.
            return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "~/");
        }

        public async Task<ActionResult> Signout()
        {
            // This action has no verb attribute, so a GET reaches it too.
            LoginLimit.SignOut(HttpContext);
            await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
            return RedirectToAction(nameof(Login));
        }
    }
}
