// Stand-in for the Serenity.Net service contracts: request/response DTOs, handler interfaces and the validation error.
using System;
using System.Collections.Generic;
using System.Data;
using Serenity.Abstractions;
using Serenity.Data;

namespace Serenity
{
    /// <summary>An error shown to the user as it is (the endpoint turns it into a JSON error reply).</summary>
    public class ValidationError : Exception
    {
        public ValidationError(string message) : this("Validation", message) { }

        public ValidationError(string errorCode, string message) : this(errorCode, null, message) { }

        public ValidationError(string errorCode, string arguments, string message) : base(message)
        {
            ErrorCode = errorCode;
            Arguments = arguments;
        }

        public string ErrorCode { get; set; }
        public string Arguments { get; set; }
    }
}

namespace Serenity.Services
{
    public class ServiceRequest { }

    public class ServiceResponse { }

    public class SaveRequest<TEntity> : ServiceRequest
    {
        public object EntityId { get; set; }
        public TEntity Entity { get; set; }
    }

    public class SaveResponse : ServiceResponse
    {
        public object EntityId { get; set; }
    }

    public class DeleteRequest : ServiceRequest
    {
        public object EntityId { get; set; }
    }

    public class DeleteResponse : ServiceResponse { }

    public class RetrieveRequest : ServiceRequest
    {
        public object EntityId { get; set; }
        public HashSet<string> IncludeColumns { get; set; }
        public HashSet<string> ExcludeColumns { get; set; }
    }

    public class RetrieveResponse<TEntity> : ServiceResponse
    {
        public TEntity Entity { get; set; }
    }

    public enum ColumnSelection
    {
        List = 0,
        KeyOnly = 1,
        Details = 2
    }

    public class ListRequest : ServiceRequest
    {
        public int Skip { get; set; }
        public int Take { get; set; }
        public string[] Sort { get; set; }
        public string ContainsText { get; set; }
        public string ContainsField { get; set; }
        public Dictionary<string, object> EqualityFilter { get; set; }
        /// <summary>The grids' JSON array criteria (a System.Text.Json JsonElement once bound).</summary>
        public object Criteria { get; set; }
        public HashSet<string> IncludeColumns { get; set; }
        public HashSet<string> ExcludeColumns { get; set; }
        public ColumnSelection ColumnSelection { get; set; }
        public List<string> ExportColumns { get; set; }
        public bool ExcludeTotalCount { get; set; }
    }

    public class ListResponse<TEntity> : ServiceResponse
    {
        public List<TEntity> Entities { get; set; }
        public int TotalCount { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }

    /// <summary>Marker of every request handler (for registration).</summary>
    public interface IRequestHandler { }

    public interface ISaveHandler<TRow, TSaveRequest, TSaveResponse> : IRequestHandler
    {
        TSaveResponse Create(IUnitOfWork uow, TSaveRequest request);
        TSaveResponse Update(IUnitOfWork uow, TSaveRequest request);
    }

    public interface IDeleteHandler<TRow, TDeleteRequest, TDeleteResponse> : IRequestHandler
    {
        TDeleteResponse Delete(IUnitOfWork uow, TDeleteRequest request);
    }

    public interface IRetrieveHandler<TRow, TRetrieveRequest, TRetrieveResponse> : IRequestHandler
    {
        TRetrieveResponse Retrieve(IDbConnection connection, TRetrieveRequest request);
    }

    public interface IListHandler<TRow, TListRequest, TListResponse> : IRequestHandler
    {
        TListResponse List(IDbConnection connection, TListRequest request);
    }

    public static class DataValidation
    {
        /// <summary>
        /// The row and the localizer are ignored here and the message is fixed English text.
        /// Serenity's version takes its not-found text from the localizer.
        /// </summary>
        public static Exception EntityNotFoundError(IRow row, object id, ITextLocalizer localizer)
        {
            return new ValidationError("EntityNotFound", id?.ToString(), "Record not found.");
        }
    }
}
