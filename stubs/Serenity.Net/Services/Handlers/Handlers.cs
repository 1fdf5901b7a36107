// Stand-in for the Serenity.Net request handlers: list, retrieve, save (with master-detail lists) and delete of rows.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.Data;

namespace Serenity.Services
{
    internal static class HandlerHelper
    {
        private static readonly ConcurrentDictionary<Type, Type> handlerTypes = new();

        public static object IdOf(Field idField, object entityId)
        {
            return idField.ConvertValue(entityId) ?? throw new ValidationError("Validation", "EntityId", "EntityId is required.");
        }

        /// <summary>Loads one row by id at details level; the handler's PrepareQuery may narrow it (then it is not found).</summary>
        public static TRow Load<TRow>(IDbConnection connection, IDbTransaction transaction, object id,
            ICollection<string> include, ICollection<string> exclude, Action<SqlQuery> prepare) where TRow : class, IRow, new()
        {
            var fields = new TRow().Fields;
            var query = new SqlQuery().From(fields);
            SqlConnectionExtensions.SelectFields(query, SelectLevel.Details, include, exclude);
            query.Where(new Criteria(fields.IdField) == id);
            prepare(query);
            return SqlConnectionExtensions.List<TRow>(connection, query, transaction).FirstOrDefault();
        }

        /// <summary>Fills the row's master-detail lists (details filtered by foreign key and FilterField/FilterValue).</summary>
        public static void LoadDetails(IDbConnection connection, IDbTransaction transaction, IRow row, Func<Field, bool> wanted)
        {
            var masterId = row.GetFieldValue(row.Fields.IdField);
            foreach (var f in row.Fields.AllFields.Where(x => x.Relation != null && masterId != null && wanted(x)))
            {
                var detailType = f.ValueType.GetGenericArguments()[0];
                var fields = ((IRow)Activator.CreateInstance(detailType)).Fields;
                var query = new SqlQuery().From(fields);
                SqlConnectionExtensions.SelectFields(query, SelectLevel.List, f.Relation.IncludeColumns?.Split(',').Select(x => x.Trim()).ToList(), null);
                query.Where(DetailCriteria(fields, f.Relation, masterId));
                fields.DefaultSort.ForEach(x => query.OrderBy(x));
                var list = (IList)Activator.CreateInstance(f.ValueType);
                SqlConnectionExtensions.Read(connection, transaction, query, () => (IRow)Activator.CreateInstance(detailType), r => list.Add(r));
                row.SetFieldValue(f, list);
            }
        }

        private static BaseCriteria DetailCriteria(RowFieldsBase fields, Data.Mapping.MasterDetailRelationAttribute relation, object masterId)
        {
            var fk = fields.FindByPropertyName(relation.ForeignKey) ?? throw new InvalidOperationException("No detail field " + relation.ForeignKey);
            BaseCriteria criteria = new Criteria(fk) == masterId;
            var filter = relation.FilterField == null ? null : fields.FindByPropertyName(relation.FilterField);
            return filter == null ? criteria : criteria & new Criteria(filter) == relation.FilterValue;
        }

        /// <summary>Saves the assigned master-detail lists of a saved row: inserts new details, updates kept ones, deletes missing ones.</summary>
        public static void SaveDetails(IRequestContext context, IUnitOfWork uow, IRow row, bool isCreate)
        {
            var masterId = row.GetFieldValue(row.Fields.IdField);
            foreach (var f in row.Fields.AllFields.Where(x => x.Relation != null && row.IsAssigned(x) && row.GetFieldValue(x) != null))
                typeof(HandlerHelper).GetMethod(nameof(SaveDetailList), BindingFlags.NonPublic | BindingFlags.Static)
                    .MakeGenericMethod(f.ValueType.GetGenericArguments()[0])
                    .Invoke(null, BindingFlags.DoNotWrapExceptions, null, new[] { context, uow, f, masterId, row.GetFieldValue(f), isCreate }, null);
        }

        /// <summary>Deletes the detail rows of every master-detail list of a master that is about to be deleted.</summary>
        public static void DeleteDetails(IRequestContext context, IUnitOfWork uow, RowFieldsBase masterFields, object masterId)
        {
            foreach (var f in masterFields.AllFields.Where(x => x.Relation != null))
                typeof(HandlerHelper).GetMethod(nameof(SaveDetailList), BindingFlags.NonPublic | BindingFlags.Static)
                    .MakeGenericMethod(f.ValueType.GetGenericArguments()[0])
                    .Invoke(null, BindingFlags.DoNotWrapExceptions, null, new[] { context, uow, f, masterId, null, false }, null);
        }

        /// <summary>With details == null, only deletes the existing details.</summary>
        private static void SaveDetailList<TDetail>(IRequestContext context, IUnitOfWork uow, Field field, object masterId,
            List<TDetail> details, bool isCreate) where TDetail : class, IRow, new()
        {
            var fields = new TDetail().Fields;
            var relation = field.Relation;
            var fk = fields.FindByPropertyName(relation.ForeignKey);
            var filter = relation.FilterField == null ? null : fields.FindByPropertyName(relation.FilterField);
            var existing = new List<object>();
            if (!isCreate)
            {
                var query = new SqlQuery().From(fields).Select(fields.IdField).Where(DetailCriteria(fields, relation, masterId));
                SqlConnectionExtensions.Read(uow.Connection, uow.Transaction, query, () => new TDetail(), r => existing.Add(r.GetFieldValue(fields.IdField)));
            }
            details ??= new List<TDetail>();
            var saver = (ISaveHandler<TDetail, SaveRequest<TDetail>, SaveResponse>)Create(context,
                typeof(ISaveHandler<TDetail, SaveRequest<TDetail>, SaveResponse>), typeof(SaveRequestHandler<TDetail>));
            var kept = new HashSet<object>();
            foreach (var detail in details)
            {
                detail.SetFieldValue(fk, fk.ConvertValue(masterId));
                if (filter != null)
                    detail.SetFieldValue(filter, filter.ConvertValue(relation.FilterValue));
                var id = detail.GetFieldValue(fields.IdField);
                if (id != null && existing.Contains(id))
                {
                    kept.Add(id);
                    saver.Update(uow, new SaveRequest<TDetail> { Entity = detail, EntityId = id });
                }
                else
                {
                    if (fields.IdField.IsIdentity)
                        detail.SetFieldValue(fields.IdField, null);
                    saver.Create(uow, new SaveRequest<TDetail> { Entity = detail });
                }
            }
            var missing = existing.Where(x => !kept.Contains(x)).ToList();
            if (missing.Count == 0)
                return;
            var deleter = (IDeleteHandler<TDetail, DeleteRequest, DeleteResponse>)Create(context,
                typeof(IDeleteHandler<TDetail, DeleteRequest, DeleteResponse>), typeof(DeleteRequestHandler<TDetail>));
            foreach (var id in missing)
                deleter.Delete(uow, new DeleteRequest { EntityId = id });
        }

        /// <summary>The program's handler for the interface (built with its widest constructor), else the plain base handler.</summary>
        private static object Create(IRequestContext context, Type handlerInterface, Type fallback)
        {
            var type = handlerTypes.GetOrAdd(handlerInterface, i => AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .FirstOrDefault(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && i.IsAssignableFrom(t)) ?? fallback);
            return context.Services != null ? ActivatorUtilities.CreateInstance(context.Services, type, context) :
                Activator.CreateInstance(type, context);
        }

        public static void ExpireCache(IRequestContext context, IUnitOfWork uow, RowFieldsBase fields)
        {
            if (context.Services?.GetService(typeof(ITwoLevelCache)) is ITwoLevelCache cache)
            {
                cache.ExpireGroupItems(fields.GenerationKey);
                uow.OnCommit(() => cache.ExpireGroupItems(fields.GenerationKey));
            }
        }

        public static void Execute(IUnitOfWork uow, string sql, List<object> parameters)
        {
            SqlConnectionExtensions.NewCommand(uow.Connection, uow.Transaction, sql, parameters).ExecuteNonQuery();
        }
    }

    /// <summary>What every request handler has: its context, user, texts, request and response.</summary>
    public abstract class RequestHandlerBase<TRequest, TResponse>
    {
        protected RequestHandlerBase(IRequestContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public IRequestContext Context { get; }
        public ClaimsPrincipal User => Context.User;
        public ITextLocalizer Localizer => Context.Localizer;
        public TRequest Request { get; protected set; }
        public TResponse Response { get; protected set; }
    }

    /// <summary>
    /// Unlike Serenity's list handler, this one runs no request behaviors and checks no permission
    /// attribute of the row. Filtering, sorting, paging and master-detail loading are all done
    /// inline in List.
    /// </summary>
    public class ListRequestHandler<TRow, TListRequest, TListResponse> : RequestHandlerBase<TListRequest, TListResponse>, IListHandler<TRow, TListRequest, TListResponse>
        where TRow : class, IRow, new()
        where TListRequest : ListRequest
        where TListResponse : ListResponse<TRow>, new()
    {
        public ListRequestHandler(IRequestContext context)
            : base(context)
        {
        }

        public IDbConnection Connection { get; private set; }

        public TListResponse List(IDbConnection connection, TListRequest request)
        {
            Connection = connection;
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Response = new TListResponse();
            var fields = new TRow().Fields;
            var query = new SqlQuery().From(fields);
            SqlConnectionExtensions.SelectFields(query, request.ColumnSelection == ColumnSelection.Details ? SelectLevel.Details : SelectLevel.List,
                request.IncludeColumns, request.ExcludeColumns);
            PrepareQuery(query);
            ApplyFilters(query);
            foreach (var sort in request.Sort ?? Array.Empty<string>())
            {
                var parts = (sort ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var field = parts.Length == 0 ? null : fields.FindByPropertyName(parts[0]);
                if (field?.Expression != null)
                    query.OrderBy(field.Expression + (parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase) ? " DESC" : ""));
            }
            if (query.orderBy.Count == 0)
                fields.DefaultSort.ForEach(x => query.OrderBy(x));
            query.skip = Math.Max(0, request.Skip);
            query.take = Math.Max(0, request.Take);
            Response.Entities = SqlConnectionExtensions.List<TRow>(connection, query, null);
            foreach (var row in Response.Entities)
                HandlerHelper.LoadDetails(connection, null, row, f => request.IncludeColumns?.Contains(f.PropertyName) == true);
            var p = new List<object>();
            Response.TotalCount = request.ExcludeTotalCount ? query.skip + Response.Entities.Count :
                Convert.ToInt32(SqlConnectionExtensions.NewCommand(connection, null, query.ToCountSql(p), p).ExecuteScalar());
            Response.Skip = request.Skip;
            Response.Take = request.Take;
            return Response;
        }

        protected virtual void PrepareQuery(SqlQuery query)
        {
        }

        /// <summary>The request's filters: quick search, equality filters and the JSON criteria, all ANDed.</summary>
        protected virtual void ApplyFilters(SqlQuery query)
        {
            var fields = query.from;
            if (!string.IsNullOrWhiteSpace(Request.ContainsText))
            {
                var search = fields.AllFields.Where(f => f.Expression != null && (Request.ContainsField != null
                    ? string.Equals(f.PropertyName, Request.ContainsField, StringComparison.OrdinalIgnoreCase) : f.IsQuickSearch)).ToList();
                if (search.Count == 0 && Request.ContainsField == null && fields.NameField?.Expression != null)
                    search.Add(fields.NameField);
                BaseCriteria any = new BaseCriteria(null);
                foreach (var f in search)
                    any |= new Criteria(f).Like("%" + Request.ContainsText.Trim() + "%");
                query.Where(any.IsEmpty ? new Criteria("1=0") : any);
            }
            foreach (var pair in Request.EqualityFilter ?? new Dictionary<string, object>())
            {
                var field = fields.FindByPropertyName(pair.Key);
                var value = pair.Value;
                if (field?.Expression == null || value == null || value is string s && s.Length == 0)
                    continue;
                if (value is JsonElement e)
                {
                    if (e.ValueKind == JsonValueKind.Null || e.ValueKind == JsonValueKind.String && e.GetString().Length == 0)
                        continue;
                    if (e.ValueKind == JsonValueKind.Array)
                    {
                        if (e.GetArrayLength() > 0)
                            query.Where(new Criteria(field).In(e.EnumerateArray().Select(x => (object)x).ToList()));
                        continue;
                    }
                }
                query.Where(new Criteria(field) == value);
            }
            if (Request.Criteria is JsonElement criteria)
                query.Where(Criteria.Parse(criteria, fields));
        }
    }

    public class ListRequestHandler<TRow> : ListRequestHandler<TRow, ListRequest, ListResponse<TRow>>
        where TRow : class, IRow, new()
    {
        public ListRequestHandler(IRequestContext context) : base(context) { }
    }

    /// <summary>
    /// This handler also runs no behaviors and checks no read permission of the row, while
    /// Serenity's retrieve handler does both.
    /// </summary>
    public class RetrieveRequestHandler<TRow, TRetrieveRequest, TRetrieveResponse> : RequestHandlerBase<TRetrieveRequest, TRetrieveResponse>, IRetrieveHandler<TRow, TRetrieveRequest, TRetrieveResponse>
        where TRow : class, IRow, new()
        where TRetrieveRequest : RetrieveRequest
        where TRetrieveResponse : RetrieveResponse<TRow>, new()
    {
        public RetrieveRequestHandler(IRequestContext context)
            : base(context)
        {
        }

        public IDbConnection Connection { get; private set; }
        public TRow Row { get; private set; }

        public TRetrieveResponse Retrieve(IDbConnection connection, TRetrieveRequest request)
        {
            Connection = connection;
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Response = new TRetrieveResponse();
            var fields = new TRow().Fields;
            var id = HandlerHelper.IdOf(fields.IdField, request.EntityId);
            Row = HandlerHelper.Load<TRow>(connection, null, id, request.IncludeColumns, request.ExcludeColumns, PrepareQuery) ??
                throw DataValidation.EntityNotFoundError(new TRow(), id, Localizer);
            HandlerHelper.LoadDetails(connection, null, Row, f => request.ExcludeColumns?.Contains(f.PropertyName) != true);
            Response.Entity = Row;
            return Response;
        }

        protected virtual void PrepareQuery(SqlQuery query)
        {
        }
    }

    public class RetrieveRequestHandler<TRow> : RetrieveRequestHandler<TRow, RetrieveRequest, RetrieveResponse<TRow>>
        where TRow : class, IRow, new()
    {
        public RetrieveRequestHandler(IRequestContext context) : base(context) { }
    }

    /// <summary>
    /// Unlike Serenity's save handler, this one runs no request behaviors, so there are no
    /// unique-constraint or audit checks, and it checks no insert or update permission.
    /// Master-detail lists are saved by HandlerHelper.SaveDetails after the main row is written.
    /// </summary>
    public class SaveRequestHandler<TRow, TSaveRequest, TSaveResponse> : RequestHandlerBase<TSaveRequest, TSaveResponse>, ISaveHandler<TRow, TSaveRequest, TSaveResponse>
        where TRow : class, IRow, new()
        where TSaveRequest : SaveRequest<TRow>
        where TSaveResponse : SaveResponse, new()
    {
        public SaveRequestHandler(IRequestContext context)
            : base(context)
        {
        }

        public IUnitOfWork UnitOfWork { get; private set; }
        public IDbConnection Connection => UnitOfWork?.Connection;
        public TRow Row { get; protected set; }
        public TRow Old { get; private set; }
        public bool IsCreate { get; private set; }
        public bool IsUpdate => !IsCreate;

        public TSaveResponse Create(IUnitOfWork uow, TSaveRequest request) => Save(uow, request, true);

        public TSaveResponse Update(IUnitOfWork uow, TSaveRequest request) => Save(uow, request, false);

        private TSaveResponse Save(IUnitOfWork uow, TSaveRequest request, bool isCreate)
        {
            UnitOfWork = uow ?? throw new ArgumentNullException(nameof(uow));
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Response = new TSaveResponse();
            IsCreate = isCreate;
            Old = null;
            Row = request.Entity ?? throw new ValidationError("Validation", "Entity", "Entity is required.");
            var fields = Row.Fields;
            var idField = fields.IdField;
            if (!isCreate)
            {
                var id = HandlerHelper.IdOf(idField, request.EntityId ?? Row.GetFieldValue(idField));
                Old = HandlerHelper.Load<TRow>(uow.Connection, uow.Transaction, id, null, null, PrepareQuery) ??
                    throw DataValidation.EntityNotFoundError(Row, id, Localizer);
                Row.SetFieldValue(idField, id);
            }
            foreach (var f in fields.AllFields.Where(f => Row.IsAssigned(f) && Row.GetFieldValue(f) is string))
            {
                var trimmed = ((string)Row.GetFieldValue(f)).Trim();
                Row.SetFieldValue(f, trimmed.Length == 0 ? null : trimmed);
            }
            foreach (var f in fields.AllFields.Where(f => f.IsTableField && f.IsNotNull && !f.IsIdentity &&
                (isCreate ? f.Insertable : f.Updatable && Row.IsAssigned(f)) && Row.GetFieldValue(f) == null))
                throw new ValidationError("Validation", f.PropertyName, "'" + f.Title + "' is required.");
            ValidateRequest();
            BeforeSave();
            var columns = fields.AllFields.Where(f => f.IsTableField && Row.IsAssigned(f) && !f.IsIdentity &&
                (isCreate ? f.Insertable && Row.GetFieldValue(f) != null : f.Updatable && !ReferenceEquals(f, idField))).ToList();
            foreach (var f in fields.AllFields.Where(f => f.IsTableField && !f.IsIdentity && (isCreate ? f.Insertable : columns.Contains(f))))
            {
                var value = Row.GetFieldValue(f);
                if (f.Size > 0 && value is string s && s.Length > f.Size)
                    throw new ValidationError("Validation", f.PropertyName, "'" + f.Title + "' must be at most " + f.Size + " characters.");
            }
            Serenity.Web.UploadStorage.MoveTemporaryFiles(Context, uow, Row, Old);
            var p = new List<object>();
            if (isCreate)
            {
                // The SQL is always written for MySQL, with backtick quoting and LAST_INSERT_ID,
                // whatever the connection is. Serenity builds its statements through the
                // connection's SQL dialect.
                HandlerHelper.Execute(uow, "INSERT INTO `" + fields.TableName + "` (" + string.Join(", ", columns.Select(f => "`" + f.Name + "`")) +
                    ") VALUES (" + string.Join(", ", columns.Select(f => BaseCriteria.Param(p, Row.GetFieldValue(f)))) + ")", p);
                if (idField.IsIdentity)
                    Row.SetFieldValue(idField, idField.ConvertValue(SqlConnectionExtensions.NewCommand(uow.Connection, uow.Transaction,
                        "SELECT LAST_INSERT_ID()", new List<object>()).ExecuteScalar()));
            }
            else if (columns.Count > 0)
            {
                var set = string.Join(", ", columns.Select(f => "`" + f.Name + "` = " + BaseCriteria.Param(p, Row.GetFieldValue(f))));
                HandlerHelper.Execute(uow, "UPDATE `" + fields.TableName + "` SET " + set + " WHERE `" + idField.Name + "` = " +
                    BaseCriteria.Param(p, Row.GetFieldValue(idField)), p);
            }
            HandlerHelper.SaveDetails(Context, uow, Row, isCreate);
            HandlerHelper.ExpireCache(Context, uow, fields);
            Response.EntityId = Row.GetFieldValue(idField);
            return Response;
        }

        protected virtual void PrepareQuery(SqlQuery query)
        {
        }

        protected virtual void ValidateRequest()
        {
        }

        protected virtual void BeforeSave()
        {
        }
    }

    public class SaveRequestHandler<TRow> : SaveRequestHandler<TRow, SaveRequest<TRow>, SaveResponse>
        where TRow : class, IRow, new()
    {
        public SaveRequestHandler(IRequestContext context) : base(context) { }
    }

    /// <summary>
    /// Like the other handlers here, this one runs no behaviors and checks no delete permission,
    /// while Serenity's delete handler does both.
    /// </summary>
    public class DeleteRequestHandler<TRow, TDeleteRequest, TDeleteResponse> : RequestHandlerBase<TDeleteRequest, TDeleteResponse>, IDeleteHandler<TRow, TDeleteRequest, TDeleteResponse>
        where TRow : class, IRow, new()
        where TDeleteRequest : DeleteRequest
        where TDeleteResponse : DeleteResponse, new()
    {
        public DeleteRequestHandler(IRequestContext context)
            : base(context)
        {
        }

        public IUnitOfWork UnitOfWork { get; private set; }
        public IDbConnection Connection => UnitOfWork?.Connection;
        public TRow Row { get; private set; }

        public TDeleteResponse Delete(IUnitOfWork uow, TDeleteRequest request)
        {
            UnitOfWork = uow ?? throw new ArgumentNullException(nameof(uow));
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Response = new TDeleteResponse();
            var fields = new TRow().Fields;
            var id = HandlerHelper.IdOf(fields.IdField, request.EntityId);
            Row = HandlerHelper.Load<TRow>(uow.Connection, uow.Transaction, id, null, null, PrepareQuery) ??
                throw DataValidation.EntityNotFoundError(new TRow(), id, Localizer);
            ValidateRequest();
            OnBeforeDelete();
            HandlerHelper.DeleteDetails(Context, uow, fields, Row.GetFieldValue(fields.IdField));
            var p = new List<object>();
            // This is always a hard DELETE. Serenity's delete handler instead updates a flag for
            // rows that mark themselves as soft-deletable through IIsActiveDeletedRow or
            // IIsDeletedRow.
            HandlerHelper.Execute(uow, "DELETE FROM `" + fields.TableName + "` WHERE `" + fields.IdField.Name + "` = " + BaseCriteria.Param(p, id), p);
            HandlerHelper.ExpireCache(Context, uow, fields);
            return Response;
        }

        protected virtual void PrepareQuery(SqlQuery query)
        {
        }

        protected virtual void ValidateRequest()
        {
        }

        protected virtual void OnBeforeDelete()
        {
        }
    }

    public class DeleteRequestHandler<TRow> : DeleteRequestHandler<TRow, DeleteRequest, DeleteResponse>
        where TRow : class, IRow, new()
    {
        public DeleteRequestHandler(IRequestContext context) : base(context) { }
    }
}
