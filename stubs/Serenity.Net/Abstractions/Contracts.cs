// Stand-in for the Serenity.Net server packages: the shared contracts that the rows, handlers,
// endpoints, pages and the program's start meet on. Written from the callers in src/.
using System;
using System.Data;
using System.Security.Claims;
using Serenity.Abstractions;

namespace Serenity.Abstractions
{
    /// <summary>What a user retrieve service hands back for one user.</summary>
    public interface IUserDefinition
    {
        string Id { get; }
        string Username { get; }
        string DisplayName { get; }
        short IsActive { get; }
    }

    public interface IUserRetrieveService
    {
        IUserDefinition ById(string id);
        IUserDefinition ByUsername(string username);
    }

    /// <summary>Answers whether the current user holds a permission key ("*" anyone, "?" signed in).</summary>
    public interface IPermissionService
    {
        bool HasPermission(string permission);
    }

    public class ConnectionStringInfo
    {
        public string Key { get; set; }
        public string ConnectionString { get; set; }
    }

    public interface ISqlConnections
    {
        IDbConnection NewByKey(string connectionKey);
        IDbConnection NewFor<TRow>();
        ConnectionStringInfo TryGetConnectionString(string connectionKey);
    }

    public interface ITwoLevelCache
    {
        T GetLocalStoreOnly<T>(string cacheKey, TimeSpan localExpiration, string groupKey, Func<T> loader);
        void ExpireGroupItems(string groupKey);
    }

    public interface ITextLocalizer
    {
        string TryGet(string key);
    }
}

namespace Serenity.Services
{
    public interface IRequestContext
    {
        ClaimsPrincipal User { get; }
        ITextLocalizer Localizer { get; }
        IPermissionService Permissions { get; }
        IServiceProvider Services { get; }
    }
}

namespace Serenity.Data
{
    /// <summary>One connection with one transaction, committed by the endpoint after the action.</summary>
    public interface IUnitOfWork
    {
        IDbConnection Connection { get; }
        IDbTransaction Transaction { get; }
        void OnCommit(Action action);
        void OnRollback(Action action);
    }

    /// <summary>The connection key of a row (string) or of an endpoint (the row type it serves).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConnectionKeyAttribute : Attribute
    {
        public ConnectionKeyAttribute(string value)
        {
            Value = value;
        }

        public ConnectionKeyAttribute(Type sourceType)
        {
            SourceType = sourceType;
            Value = (Attribute.GetCustomAttribute(sourceType, typeof(ConnectionKeyAttribute)) as ConnectionKeyAttribute)?.Value;
        }

        public string Value { get; }
        public Type SourceType { get; }
    }
}

namespace Serenity.ComponentModel
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ReadPermissionAttribute : Attribute
    {
        public ReadPermissionAttribute(string permission) { Permission = permission; }
        public string Permission { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ModifyPermissionAttribute : Attribute
    {
        public ModifyPermissionAttribute(string permission) { Permission = permission; }
        public string Permission { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeletePermissionAttribute : Attribute
    {
        public DeletePermissionAttribute(string permission) { Permission = permission; }
        public string Permission { get; }
    }
}
