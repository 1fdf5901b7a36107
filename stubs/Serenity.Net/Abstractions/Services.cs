// Stand-in for the Serenity.Net default services: connections by key, the local cache and the request context.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MySql.Data.MySqlClient;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.Abstractions
{
    /// <summary>Opens MySQL connections from the "ConnectionStrings" section, by key or by a row's ConnectionKey.</summary>
    public class SqlConnections : ISqlConnections
    {
        private readonly IConfiguration configuration;

        public SqlConnections(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public ConnectionStringInfo TryGetConnectionString(string connectionKey)
        {
            var cs = configuration.GetConnectionString(connectionKey);
            return cs == null ? null : new ConnectionStringInfo { Key = connectionKey, ConnectionString = cs };
        }

        public IDbConnection NewByKey(string connectionKey)
        {
            var info = TryGetConnectionString(connectionKey) ??
                throw new InvalidOperationException("No connection string: " + connectionKey);
            // Always a MySqlConnection, opened at once, where Serenity picks the provider from the
            // connection's provider name.
            var connection = new MySqlConnection(info.ConnectionString);
            connection.Open();
            return connection;
        }

        public IDbConnection NewFor<TRow>()
        {
            return NewByKey(((ConnectionKeyAttribute)Attribute.GetCustomAttribute(typeof(TRow),
                typeof(ConnectionKeyAttribute))).Value);
        }
    }

    /// <summary>A process-local cache whose items are dropped when their group's generation changes.</summary>
    public class TwoLevelCache : ITwoLevelCache
    {
        /// <summary>
        /// Keeps only the local level; Serenity's TwoLevelCache also keeps group generations in the
        /// distributed cache.
        /// </summary>
        private readonly ConcurrentDictionary<string, (object Value, DateTime Expires, long Generation)> items = new();
        private readonly ConcurrentDictionary<string, long> generations = new();

        public T GetLocalStoreOnly<T>(string cacheKey, TimeSpan localExpiration, string groupKey, Func<T> loader)
        {
            var generation = generations.GetOrAdd(groupKey ?? "", 0);
            if (items.TryGetValue(cacheKey, out var item) && item.Expires > DateTime.UtcNow && item.Generation == generation)
                return (T)item.Value;
            var value = loader();
            items[cacheKey] = (value, DateTime.UtcNow + localExpiration, generation);
            return value;
        }

        public void ExpireGroupItems(string groupKey)
        {
            generations.AddOrUpdate(groupKey ?? "", 1, (k, v) => v + 1);
        }
    }

    /// <summary>Hands the text key itself back: the program has no translations.</summary>
    public class TextLocalizer : ITextLocalizer
    {
        /// <summary>
        /// Always null here, where Serenity's localizer looks the key up among the registered
        /// texts.
        /// </summary>
        public string TryGet(string key)
        {
            return null;
        }
    }
}

namespace Serenity.Services
{
    using Serenity.Abstractions;

    /// <summary>The current request's user, services and texts, for handlers and lookups.</summary>
    public class RequestContext : IRequestContext
    {
        private readonly IHttpContextAccessor accessor;

        public RequestContext(IHttpContextAccessor accessor, IServiceProvider services)
        {
            this.accessor = accessor;
            Services = services;
        }

        public ClaimsPrincipal User => accessor.HttpContext?.User ?? new ClaimsPrincipal(new ClaimsIdentity());
        public ITextLocalizer Localizer => Services.GetService<ITextLocalizer>() ?? new TextLocalizer();
        public IPermissionService Permissions => Services.GetRequiredService<IPermissionService>();
        public IServiceProvider Services { get; }
    }
}
