// Stand-in for Serenity.Web's page authorization filter (sign-in and a permission key).
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.ComponentModel;

namespace Serenity.Web
{
    /// <summary>Pages: not signed in gives the login challenge, signed in without the permission gives 403.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class PageAuthorizeAttribute : Attribute, IAuthorizationFilter
    {
        public PageAuthorizeAttribute(Type rowType)
            : this(GetPermission<ReadPermissionAttribute>(rowType)?.Permission)
        {
        }

        public PageAuthorizeAttribute(string permission)
        {
            Permission = permission;
        }

        public string Permission { get; }

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var user = context.HttpContext.User;
            if (user?.Identity == null || !user.Identity.IsAuthenticated)
                context.Result = new ChallengeResult();
            else if (!HasPermission(context, Permission))
                context.Result = new StatusCodeResult(StatusCodes.Status403Forbidden);
        }

        internal static T GetPermission<T>(Type rowType) where T : Attribute
        {
            return (T)GetCustomAttribute(rowType, typeof(T));
        }

        internal static bool HasPermission(FilterContext context, string permission)
        {
            return permission == null ||
                context.HttpContext.RequestServices.GetRequiredService<IPermissionService>().HasPermission(permission);
        }
    }

    public static class ExcelContentResult
    {
        public static FileContentResult Create(byte[] data, string fileName)
        {
            return new FileContentResult(data, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")
            {
                FileDownloadName = fileName
            };
        }
    }
}
