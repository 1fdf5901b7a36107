// Stand-in for Serenity's dynamic script endpoint: GET ~/DynamicData/Columns.<key>, Form.<key>, Lookup.<key>
// and RemoteData.UserData, as JSON (corelib 10.5.1's fetchScriptData / ensureScriptDataSync).
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;

namespace Serenity.Web
{
    [Route("DynamicData/{name}")]
    public class DynamicDataController : Controller
    {
        private static readonly JsonSerializerOptions camelCase = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        private static readonly JsonSerializerOptions asIs = new JsonSerializerOptions();
        private static readonly ConcurrentDictionary<string, string> metadata = new ConcurrentDictionary<string, string>();

        [HttpGet]
        public IActionResult Get(string name)
        {
            var dot = name.IndexOf('.');
            var kind = dot < 0 ? name : name.Substring(0, dot);
            var key = dot < 0 ? "" : name.Substring(dot + 1);
            if (kind == "RemoteData" && key == "UserData")
                return Json(UserData(), asIs);

            if (User.Identity?.IsAuthenticated != true)
                return StatusCode(403);

            Response.Headers.CacheControl = "no-store";
            if ((kind == "Columns" ? ScriptTypes.Columns : kind == "Form" ? ScriptTypes.Forms : null)?.TryGetValue(key, out var type) == true)
                return Content(metadata.GetOrAdd(name, _ => JsonSerializer.Serialize(PropertyItemFactory.Create(type, kind == "Columns"), camelCase)), "application/json");

            if (kind == "Lookup" && ScriptTypes.Lookups.TryGetValue(key, out var lookupType))
            {
                var permission = LookupScriptFactory.GetPermission(lookupType);
                if (permission != null && !HttpContext.RequestServices.GetRequiredService<IPermissionService>().HasPermission(permission))
                    return StatusCode(403);

                return Json(LookupScriptFactory.Create(lookupType, HttpContext), asIs);
            }

            return NotFound();
        }

        /// <summary>The signed-in user and each permission key of the program that the user holds.</summary>
        private object UserData()
        {
            Response.Headers.CacheControl = "no-store";
            var userId = User.Identity?.IsAuthenticated == true ? User.GetIdentifier() : null;
            if (userId == null)
                return new { Username = (string)null, Permissions = new object() };

            var user = HttpContext.RequestServices.GetRequiredService<IUserRetrieveService>().ById(userId);
            var permissions = HttpContext.RequestServices.GetRequiredService<IPermissionService>();
            return new
            {
                Username = user?.Username ?? User.Identity.Name,
                DisplayName = user?.DisplayName ?? User.Identity.Name,
                IsAdmin = userId == "1",
                Permissions = ScriptTypes.PermissionKeys.Where(permissions.HasPermission).ToDictionary(x => x, x => true)
            };
        }
    }
}
