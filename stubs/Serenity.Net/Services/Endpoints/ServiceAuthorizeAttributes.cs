// Stand-in for Serenity.Services' service authorization filters (JSON errors instead of redirects).
using System;
using Microsoft.AspNetCore.Mvc.Filters;
using Serenity.ComponentModel;
using Serenity.Web;

namespace Serenity.Services
{
    /// <summary>Not signed in gives 401 "NotLoggedIn", signed in without the permission gives 403 "AccessDenied".</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class ServiceAuthorizeAttribute : Attribute, IAuthorizationFilter
    {
        public ServiceAuthorizeAttribute(Type rowType)
            : this(PageAuthorizeAttribute.GetPermission<ReadPermissionAttribute>(rowType)?.Permission)
        {
        }

        public ServiceAuthorizeAttribute(string permission)
        {
            Permission = permission;
        }

        public string Permission { get; }

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var user = context.HttpContext.User;
            if (user?.Identity == null || !user.Identity.IsAuthenticated)
                context.Result = ServiceEndpoint.ErrorResult(401, "NotLoggedIn", "You are not logged in or your session has expired.");
            else if (!PageAuthorizeAttribute.HasPermission(context, Permission))
                context.Result = ServiceEndpoint.ErrorResult(403, "AccessDenied", "Authorization has been denied for this request.");
        }
    }

    public class AuthorizeCreateAttribute : ServiceAuthorizeAttribute
    {
        public AuthorizeCreateAttribute(Type rowType)
            : base(PageAuthorizeAttribute.GetPermission<ModifyPermissionAttribute>(rowType)?.Permission)
        {
        }
    }

    public class AuthorizeUpdateAttribute : ServiceAuthorizeAttribute
    {
        public AuthorizeUpdateAttribute(Type rowType)
            : base(PageAuthorizeAttribute.GetPermission<ModifyPermissionAttribute>(rowType)?.Permission)
        {
        }
    }

    public class AuthorizeDeleteAttribute : ServiceAuthorizeAttribute
    {
        public AuthorizeDeleteAttribute(Type rowType)
            : base(PageAuthorizeAttribute.GetPermission<DeletePermissionAttribute>(rowType)?.Permission ??
                PageAuthorizeAttribute.GetPermission<ModifyPermissionAttribute>(rowType)?.Permission)
        {
        }
    }
}
