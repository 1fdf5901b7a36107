using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Serenity;
using System.Security.Claims;
using System.Linq;
using System.Collections.Generic;

namespace SerenityInduk.Membership.Pages
{
    /// <summary>
    /// Keeps one session id per user in the shared Cfg.ListUserLogin list, which enforces a single
    /// active sign-in.
    /// </summary>
    public static class LoginLimit
    {
        /// <summary>
        /// A second sign-in overwrites the stored session id, so the earlier session no longer
        /// matches and is signed out on its next filtered request.
        /// </summary>
        public static void SignIn(int userid, HttpContext context, string session)
        {
            UserLogin loggedlogin = new UserLogin();
            loggedlogin.UserId = userid;
            loggedlogin.Session = session;

            // check if user has been registered before (always set User Session)
            if (Cfg.ListUserLogin.Find(e => e.UserId == userid) != null)
            {
                Cfg.ListUserLogin.Find(e => e.UserId == userid).Session = session;
            } else
            {
                Cfg.ListUserLogin.Add(loggedlogin);
            }

            //update session
            context.Session.SetString("sessionid", session);
            context.Session.SetString("forcelogout", "fasle");
        }

        /// <summary>
        /// Remove finds the stored entry through UserLogin equality, which compares UserId and
        /// Session.
        /// </summary>
        public static void SignOut(HttpContext ctx)
        {
            // find out the session ID
            if (ctx.User.GetIdentifier() != null)
            {
                // create the object to be removed from the ListLogin
                UserLogin activeUserLoginToRemove = new UserLogin
                {
                    Session = ctx.Session.GetString("sessionid"),
                    UserId = int.Parse(ctx.User.GetIdentifier()),
                };

                Cfg.ListUserLogin.Remove(activeUserLoginToRemove);
            }
        }

        /// <summary>
        /// True only when the stored entry for this user holds exactly this session id.
        /// </summary>
        public static bool IsYourLoginStillTrue(int userid, string sid)
        {
            // check if userid and session ID is same
            var userFound = Cfg.ListUserLogin.Where(l => l.UserId == userid && l.Session == sid);
            // Where never returns null; the count check below decides the result.
            if (userFound != null)
            {
                List<UserLogin> lsUser = userFound.ToList<UserLogin>();
                if (lsUser.Count > 0)
                    return true;
            }

            return false;
        }

        public static bool IsUserLoggedOnElsewhere(int userid, string sid)
        {
            // check if userid and session ID is same
            var userFound = Cfg.ListUserLogin.Where(l => l.UserId == userid && l.Session == sid);
            if (userFound != null)
            {
                List<UserLogin> lsUser = userFound.ToList<UserLogin>();
                if (lsUser.Count > 0)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Makes sid the user's stored session id, so every other session of the user no longer
        /// matches and is signed out on its next filtered request.
        /// </summary>
        public static void LogEveryoneElseOut(int userid, string sid)
        {
            // check if the user has a stored session
            var userFound = Cfg.ListUserLogin.Where(l => l.UserId == userid);
            if (userFound != null)
            {
                List<UserLogin> lsUser = userFound.ToList<UserLogin>();
                if (lsUser.Count > 0)
                {
                    // to log out
                    Cfg.ListUserLogin.Find(e => e.UserId == userid).Session = sid;
                }
            }
        }
    }

    /// <summary>
    /// Action filter that redirects to sign-out when the request's session id is no longer the
    /// user's registered one.
    /// </summary>
    public class LoginLimitAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var httpContext = filterContext.HttpContext;

            // A session without an id gets the placeholder "empty", which never matches a
            // registered session.
            if (httpContext.Session.GetString("sessionid") == null)
            {
                httpContext.Session.SetString("sessionid", "empty");
            }

            // int.Parse throws for an unauthenticated request, so this filter assumes a signed-in
            // user.
            int userid = int.Parse(httpContext.User.GetIdentifier());
            string authType = httpContext.User.Identity.AuthenticationType;

            // Impersonation sessions and user id 1 are exempt and may stay signed in alongside
            // another session.
            if (LoginLimit.IsYourLoginStillTrue(userid, httpContext.Session.GetString("sessionid")) == false 
                && !(authType == "Impersonation") && userid != 1)
            {
                // set session variables for client-side secure logout ... anti back to login page
                // update session
                httpContext.Session.SetString("forcelogout", "true");
                filterContext.Result = new RedirectResult("~/Account/Signout");
                return;
            }
        }
    }
}
