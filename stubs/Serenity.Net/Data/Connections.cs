// Stand-in for the Serenity.Net connection helpers: row queries on an IDbConnection and the unit of work.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Serenity.Data
{
    public static class SqlConnectionExtensions
    {
        public static List<TRow> List<TRow>(this IDbConnection connection, BaseCriteria where) where TRow : class, IRow, new()
        {
            return connection.List<TRow>(new SqlQuery().Where(where));
        }

        /// <summary>Runs the query for TRow: with no From it reads TRow's table, with no Select the list-level fields.</summary>
        public static List<TRow> List<TRow>(this IDbConnection connection, SqlQuery query) where TRow : class, IRow, new()
        {
            return List<TRow>(connection, query, null);
        }

        public static int Count<TRow>(this IDbConnection connection, BaseCriteria where) where TRow : class, IRow, new()
        {
            var query = new SqlQuery().From(new TRow().Fields).Where(where);
            var p = new List<object>();
            return Convert.ToInt32(NewCommand(connection, null, query.ToCountSql(p), p).ExecuteScalar(), CultureInfo.InvariantCulture);
        }

        public static TRow ById<TRow>(this IDbConnection connection, object id) where TRow : class, IRow, new()
        {
            var fields = new TRow().Fields;
            var query = new SqlQuery().From(fields).Where(new Criteria(fields.IdField) == fields.IdField.ConvertValue(id));
            SelectFields(query, SelectLevel.Details, null, null);
            return List<TRow>(connection, query, null).FirstOrDefault() ??
                throw new ValidationError("EntityNotFound", "Record not found.");
        }

        /// <summary>The first column of each result row, converted to T.</summary>
        public static IEnumerable<T> Query<T>(this IDbConnection connection, SqlQuery query)
        {
            var p = new List<object>();
            var result = new List<T>();
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            using (var reader = NewCommand(connection, null, query.ToSql(p), p).ExecuteReader())
                while (reader.Read())
                    result.Add(reader.IsDBNull(0) ? default : (T)Convert.ChangeType(reader.GetValue(0), type, CultureInfo.InvariantCulture));
            return result;
        }

        internal static List<TRow> List<TRow>(IDbConnection connection, SqlQuery query, IDbTransaction transaction) where TRow : class, IRow, new()
        {
            var result = new List<TRow>();
            query.from ??= new TRow().Fields;
            Read(connection, transaction, query, () => new TRow(), r => result.Add((TRow)r));
            return result;
        }

        internal static void Read(IDbConnection connection, IDbTransaction transaction, SqlQuery query, Func<IRow> create, Action<IRow> add)
        {
            if (query.columns.Count == 0)
                SelectFields(query, SelectLevel.List, null, null);
            var p = new List<object>();
            using var reader = NewCommand(connection, transaction, query.ToSql(p), p).ExecuteReader();
            var map = Enumerable.Range(0, reader.FieldCount).Select(i => query.from.FindByPropertyName(reader.GetName(i))).ToArray();
            while (reader.Read())
            {
                var row = create();
                for (var i = 0; i < map.Length; i++)
                    if (map[i] != null)
                        row.SetFieldValue(map[i], map[i].ConvertValue(reader.GetValue(i)));
                add(row);
            }
        }

        internal static void SelectFields(SqlQuery query, SelectLevel level, ICollection<string> include, ICollection<string> exclude)
        {
            foreach (var f in query.from.AllFields)
                if (f.Expression != null && (f.MinSelectLevel <= level || include?.Contains(f.PropertyName) == true) &&
                    exclude?.Contains(f.PropertyName) != true)
                    query.Select(f);
        }

        internal static IDbCommand NewCommand(IDbConnection connection, IDbTransaction transaction, string sql, List<object> parameters)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            for (var i = 0; i < parameters.Count; i++)
            {
                var param = command.CreateParameter();
                param.ParameterName = "@p" + i.ToString(CultureInfo.InvariantCulture);
                param.Value = parameters[i] ?? DBNull.Value;
                command.Parameters.Add(param);
            }
            return command;
        }
    }

    /// <summary>One transaction on a connection; the endpoint calls Commit after the action, or Rollback on an error.</summary>
    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        private readonly List<Action> commitActions = new();
        private readonly List<Action> rollbackActions = new();
        private bool done;

        public UnitOfWork(IDbConnection connection)
        {
            Connection = connection ?? throw new ArgumentNullException(nameof(connection));
            if (connection.State != ConnectionState.Open)
                connection.Open();
            Transaction = connection.BeginTransaction();
        }

        public IDbConnection Connection { get; }
        public IDbTransaction Transaction { get; }

        public void OnCommit(Action action) => commitActions.Add(action);
        public void OnRollback(Action action) => rollbackActions.Add(action);

        public void Commit()
        {
            done = true;
            Transaction.Commit();
            commitActions.ForEach(a => a());
        }

        public void Rollback()
        {
            if (done)
                return;
            done = true;
            Transaction.Rollback();
            rollbackActions.ForEach(a => a());
        }

        public void Dispose()
        {
            Rollback();
            Transaction.Dispose();
        }
    }
}
