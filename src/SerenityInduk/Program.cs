/*
 * Builds and runs the web app. It registers cookie login, session, MVC with Serenity endpoints and
 * services, and maps each handler interface to its class by scanning the assembly. Then it copies
 * both connection strings into Cfg and runs the data migrations before serving requests.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.Services;
using SerenityInduk;
using SerenityInduk.Administration;
using System.Linq;

var builder = WebApplication.CreateBuilder(args);
var services = builder.Services;

services.AddHttpContextAccessor();
// Session stores its data in the distributed cache, so with this in-memory one, session data lives
// only in this process.
services.AddDistributedMemoryCache();
services.AddSession();
services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(o =>
    {
        o.LoginPath = "/Account/Login";
        o.LogoutPath = "/Account/Signout";
    });
services.AddControllersWithViews().AddServiceEndpoints();

services.AddSingleton<ISqlConnections, SqlConnections>();
services.AddSingleton<ITwoLevelCache, TwoLevelCache>();
services.AddSingleton<ITextLocalizer, TextLocalizer>();
services.AddSingleton<IUserRetrieveService, UserRetrieveService>();
services.AddSingleton<IUserPasswordValidator, UserPasswordValidator>();
services.AddSingleton<IDataMigrations, DataMigrations>();
services.AddScoped<IPermissionService, PermissionService>();
services.AddScoped<IRequestContext, RequestContext>();
services.AddNavigationItems();

// Each handler class is served for every handler interface of the program that it implements;
// the container takes the constructor with the most parameters it can fill.
foreach (var type in typeof(Cfg).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract))
{
    // Serenity's generic ISaveHandler and similar interfaces live in another assembly and are
    // skipped. A class implementing IFilesSaveHandler is therefore registered only under that
    // interface.
    foreach (var handlerInterface in type.GetInterfaces().Where(i => i.Assembly == type.Assembly && i.Name.EndsWith("Handler")))
        services.AddScoped(handlerInterface, type);
}

var app = builder.Build();

Cfg.KoneksiDefault = app.Configuration.GetConnectionString("Default");
Cfg.KoneksieNotaris = app.Configuration.GetConnectionString("eNotaris");
// Runs after Cfg holds the connection strings and before app.Run, so the migrations finish before
// the first request.
app.Services.GetRequiredService<IDataMigrations>().Initialize();

app.UseStaticFiles();
app.UseRouting();
app.UseSession();
// Authentication has to run before authorization, and both run after routing, so endpoint metadata
// is known.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.MapGet("/", (HttpContext context) => Results.Redirect(context.User.Identity?.IsAuthenticated == true ?
    "/LembarKerja/Dashboard/Index" : "/Account/Login"));

app.Run();

public partial class Program
{
}
