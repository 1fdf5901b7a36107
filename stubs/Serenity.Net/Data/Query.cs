// Stand-in for the Serenity.Net query builder: criteria (always parameterized), SqlQuery and Sql helpers, for MySQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;

#pragma warning disable CS0660, CS0661

namespace Serenity.Data
{
    /// <summary>A WHERE fragment; it writes its values as @p parameters into the list it renders with.</summary>
    public class BaseCriteria
    {
        private readonly Func<List<object>, string> render;

        protected internal BaseCriteria(Func<List<object>, string> render)
        {
            this.render = render;
        }

        public bool IsEmpty => render == null;

        public string ToSql(List<object> parameters) => render?.Invoke(parameters);

        internal static string Param(List<object> parameters, object value)
        {
            parameters.Add(ToDbValue(value));
            return "@p" + (parameters.Count - 1).ToString(CultureInfo.InvariantCulture);
        }

        internal static object ToDbValue(object value)
        {
            if (value is JsonElement e)
                return e.ValueKind switch
                {
                    JsonValueKind.String => e.GetString(),
                    JsonValueKind.Number => e.TryGetInt64(out var l) ? l : e.GetDecimal(),
                    JsonValueKind.True => 1,
                    JsonValueKind.False => 0,
                    JsonValueKind.Null or JsonValueKind.Undefined => null,
                    _ => e.GetRawText()
                };
            if (value != null && value.GetType().IsEnum)
                return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value is bool b ? (b ? 1 : 0) : value;
        }

        public static BaseCriteria operator &(BaseCriteria a, BaseCriteria b) => Join(a, "AND", b);
        public static BaseCriteria operator |(BaseCriteria a, BaseCriteria b) => Join(a, "OR", b);
        public static BaseCriteria operator !(BaseCriteria a) => a.IsEmpty ? a : new BaseCriteria(p => "NOT (" + a.ToSql(p) + ")");
        public static bool operator true(BaseCriteria a) => false;
        public static bool operator false(BaseCriteria a) => false;

        internal static BaseCriteria Join(BaseCriteria a, string op, BaseCriteria b)
        {
            if (a is null || a.IsEmpty)
                return b;
            if (b is null || b.IsEmpty)
                return a;
            return new BaseCriteria(p => "(" + a.ToSql(p) + " " + op + " " + b.ToSql(p) + ")");
        }
    }

    /// <summary>An operand (field or expression) that comparisons turn into a criteria.</summary>
    public class Criteria : BaseCriteria
    {
        public Criteria(Field field) : base(p => field.Expression) { }

        public Criteria(string expression) : base(p => expression) { }

        private Criteria(Func<List<object>, string> render) : base(render) { }

        private static Criteria Compare(Criteria c, string op, object value)
        {
            if (value is null && (op == "=" || op == "<>"))
                return new Criteria(p => c.ToSql(p) + (op == "=" ? " IS NULL" : " IS NOT NULL"));
            return new Criteria(p => c.ToSql(p) + " " + op + " " + Param(p, value));
        }

        public Criteria Like(string pattern) => Compare(this, "LIKE", pattern);

        public Criteria In(IEnumerable values)
        {
            var list = values.Cast<object>().ToList();
            if (list.Count == 0)
                return new Criteria(p => "1=0");
            return new Criteria(p => ToSql(p) + " IN (" + string.Join(",", list.Select(v => Param(p, v))) + ")");
        }

        public static bool operator ==(Criteria a, Criteria b) => ReferenceEquals(a, b);
        public static bool operator !=(Criteria a, Criteria b) => !ReferenceEquals(a, b);
        public static Criteria operator ==(Criteria c, object value) => Compare(c, "=", value);
        public static Criteria operator !=(Criteria c, object value) => Compare(c, "<>", value);
        public static Criteria operator >(Criteria c, object value) => Compare(c, ">", value);
        public static Criteria operator >=(Criteria c, object value) => Compare(c, ">=", value);
        public static Criteria operator <(Criteria c, object value) => Compare(c, "<", value);
        public static Criteria operator <=(Criteria c, object value) => Compare(c, "<=", value);

        /// <summary>Reads the JSON array criteria the grids send (["Field"], [l, op, r], [c, "and", c], ["is null", f] ...).</summary>
        public static BaseCriteria Parse(JsonElement e, RowFieldsBase fields)
        {
            if (e.ValueKind != JsonValueKind.Array || e.GetArrayLength() == 0)
                return new BaseCriteria(null);
            var n = e.GetArrayLength();
            if (n == 2 && e[0].ValueKind == JsonValueKind.String)
            {
                var op = e[0].GetString().ToLowerInvariant();
                return op switch
                {
                    "is null" => new Criteria(p => Operand(e[1], fields, p) + " IS NULL"),
                    "is not null" => new Criteria(p => Operand(e[1], fields, p) + " IS NOT NULL"),
                    "not" => !Parse(e[1], fields),
                    "()" => Parse(e[1], fields),
                    _ => throw new ValidationError("InvalidCriteria", "Invalid criteria operator: " + op)
                };
            }
            if (n == 3 && e[1].ValueKind == JsonValueKind.String)
            {
                var op = e[1].GetString().ToLowerInvariant();
                switch (op)
                {
                    case "and":
                    case "or":
                    case "xor":
                        var a = Parse(e[0], fields);
                        var b = Parse(e[2], fields);
                        return Join(a, op.ToUpperInvariant(), b);
                    case "=":
                    case "!=":
                    case ">":
                    case ">=":
                    case "<":
                    case "<=":
                    case "like":
                    case "not like":
                    case "in":
                    case "not in":
                        var sqlOp = op == "!=" ? "<>" : op.ToUpperInvariant();
                        return new Criteria(p => Operand(e[0], fields, p) + " " + sqlOp + " " + Operand(e[2], fields, p));
                }
            }
            throw new ValidationError("InvalidCriteria", "Invalid criteria: " + e.GetRawText());
        }

        private static string Operand(JsonElement e, RowFieldsBase fields, List<object> p)
        {
            if (e.ValueKind != JsonValueKind.Array)
                return Param(p, e);
            if (e.GetArrayLength() == 1 && e[0].ValueKind == JsonValueKind.String)
            {
                var field = fields.FindByPropertyName(e[0].GetString());
                if (field?.Expression == null)
                    throw new ValidationError("InvalidCriteria", "Invalid criteria field: " + e[0].GetString());
                return field.Expression;
            }
            if (e.GetArrayLength() == 1 && e[0].ValueKind == JsonValueKind.Array)
                e = e[0];
            var items = e.EnumerateArray().Select(x => Param(p, x)).ToList();
            return items.Count == 0 ? "(NULL)" : "(" + string.Join(",", items) + ")";
        }
    }

    public static class Sql
    {
        public static string Max(string expression) => "MAX(" + expression + ")";
    }

    public class SqlQuery
    {
        internal RowFieldsBase from;
        internal readonly List<(string Expression, Field Field)> columns = new();
        internal BaseCriteria where = new(null);
        internal bool distinct;
        internal readonly List<string> orderBy = new();
        internal int skip, take;

        public SqlQuery From(RowFieldsBase fields)
        {
            from = fields;
            return this;
        }

        public SqlQuery Select(Field field)
        {
            from ??= field.Fields;
            if (field.Expression != null && !columns.Any(x => ReferenceEquals(x.Field, field)))
                columns.Add((field.Expression, field));
            return this;
        }

        public SqlQuery Select(string expression)
        {
            columns.Add((expression, null));
            return this;
        }

        public SqlQuery Where(BaseCriteria criteria)
        {
            where = BaseCriteria.Join(where, "AND", criteria);
            return this;
        }

        public SqlQuery Distinct(bool distinct)
        {
            this.distinct = distinct;
            return this;
        }

        internal SqlQuery OrderBy(string expression)
        {
            orderBy.Add(expression);
            return this;
        }

        internal string FromSql(List<object> p)
        {
            var sql = " FROM `" + from.TableName + "` T0";
            foreach (var join in from.Joins)
                sql += " " + join;
            var w = where.ToSql(p);
            return w == null ? sql : sql + " WHERE " + w;
        }

        /// <summary>
        /// Always writes MySQL syntax (backtick quoting, LIMIT with OFFSET), whereas Serenity
        /// renders a query for the dialect of the connection it runs on.
        /// </summary>
        internal string ToSql(List<object> p)
        {
            var sql = "SELECT " + (distinct ? "DISTINCT " : "") + string.Join(", ", columns.Select(c =>
                c.Field == null ? c.Expression : c.Expression + " AS `" + c.Field.PropertyName + "`")) + FromSql(p);
            if (orderBy.Count > 0)
                sql += " ORDER BY " + string.Join(", ", orderBy);
            if (take > 0 || skip > 0)
                sql += " LIMIT " + (take > 0 ? take : int.MaxValue).ToString(CultureInfo.InvariantCulture) +
                    " OFFSET " + skip.ToString(CultureInfo.InvariantCulture);
            return sql;
        }

        internal string ToCountSql(List<object> p) => "SELECT COUNT(*)" + FromSql(p);
    }
}
