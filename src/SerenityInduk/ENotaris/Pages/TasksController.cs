/*
 * Returns the Tasks index view for ENotaris/Tasks. PageAuthorize applies the TasksRow read
 * permission, and LoginLimit also applies.
 */
using Serenity.Extensibility;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using System;
using Microsoft.AspNetCore.Authorization;
using Serenity;
using Serenity.Data;
using SerenityInduk.Membership.Pages;

namespace SerenityInduk.ENotaris.Pages
{
    [PageAuthorize(typeof(TasksRow)), LoginLimit]
    public class TasksController : Controller
    {
        [Route("ENotaris/Tasks")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Tasks/TasksIndex.cshtml");
        }
    }
}
