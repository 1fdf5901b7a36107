/*
 * Extends Serenity's IRequestContext with two settable properties, the current tenant as an
 * IMultiTenant and an IUserRetrieveService, so request-scoped code can read or replace both.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Localization;
using Serenity.Services;
using System.Collections.Concurrent;
using System.Security.Claims;

namespace SerenityInduk
{
    public interface IRequestContextMultiTenant : IRequestContext
    {
        IMultiTenant Tenant { get; set; }
        IUserRetrieveService UserRetriever { get; set; }
    }
}
