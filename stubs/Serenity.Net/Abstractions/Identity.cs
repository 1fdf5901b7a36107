// Stand-in for the Serenity.Net identity helpers: the user id claim and the user definition of a principal.
using System.Security.Claims;
using Serenity.Abstractions;

namespace Serenity
{
    public static class ClaimsPrincipalExtensions
    {
        public static string GetIdentifier(this ClaimsPrincipal user)
        {
            return user?.FindFirst(ClaimTypes.NameIdentifier)?.Value;
        }

        public static TUserDefinition GetUserDefinition<TUserDefinition>(this ClaimsPrincipal user,
            IUserRetrieveService userRetriever) where TUserDefinition : class, IUserDefinition
        {
            var id = user.GetIdentifier();
            return id == null ? null : userRetriever.ById(id) as TUserDefinition;
        }
    }

    public static class Authorization
    {
        public static string GetIdentifier(ClaimsPrincipal user)
        {
            return user.GetIdentifier();
        }
    }
}
