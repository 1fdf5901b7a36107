// Stand-in for the Serenity.Net rows: Row<TFields>, the RowFields metadata built from the mapping attributes, and typed fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Serenity.ComponentModel;
using Serenity.Data.Mapping;

#pragma warning disable CS0660, CS0661

namespace Serenity.Data
{
    /// <summary>
    /// Defines only Lookup, List and Details; Serenity's SelectLevel also has further levels such
    /// as Explicit and Never, which rows cannot ask for here.
    /// </summary>
    public enum SelectLevel
    {
        Lookup = 1,
        List = 2,
        Details = 3
    }

    public interface IRow
    {
        RowFieldsBase Fields { get; }
        object GetFieldValue(Field field);
        void SetFieldValue(Field field, object value);
        bool IsAssigned(Field field);
    }

    public interface IIdRow { }
    public interface INameRow { }
    public interface IEntityWithJoins { }

    public abstract class Row<TFields> : IRow where TFields : RowFieldsBase, new()
    {
        public static readonly TFields Fields = new TFields();

        protected TFields fields;
        private object[] values;
        private bool[] assigned;

        protected Row() : this(null) { }

        protected Row(TFields fields)
        {
            this.fields = fields ?? Fields;
        }

        RowFieldsBase IRow.Fields => fields;

        object IRow.GetFieldValue(Field field)
        {
            return values?[field.Index];
        }

        void IRow.SetFieldValue(Field field, object value)
        {
            values ??= new object[fields.AllFields.Count];
            assigned ??= new bool[fields.AllFields.Count];
            values[field.Index] = value;
            assigned[field.Index] = true;
        }

        bool IRow.IsAssigned(Field field)
        {
            return assigned != null && assigned[field.Index];
        }
    }

    /// <summary>One column (or expression) of a row; its metadata comes from the same-named row property.</summary>
    public abstract class Field
    {
        public RowFieldsBase Fields { get; internal set; }
        public string PropertyName { get; internal set; }
        public string Name { get; internal set; }
        public string Expression { get; internal set; }
        public string Title { get; internal set; }
        public int Index { get; internal set; }
        public PropertyInfo Property { get; internal set; }
        public bool IsTableField { get; internal set; }
        public bool IsIdentity { get; internal set; }
        public bool IsNotNull { get; internal set; }
        public bool IsQuickSearch { get; internal set; }
        public bool Insertable { get; internal set; } = true;
        public bool Updatable { get; internal set; } = true;
        public int Size { get; internal set; }
        public SelectLevel MinSelectLevel { get; internal set; } = SelectLevel.List;
        public string JoinAlias { get; internal set; }
        public MasterDetailRelationAttribute Relation { get; internal set; }
        public abstract Type ValueType { get; }

        /// <summary>Converts a value read from the database or from JSON to the stored type.</summary>
        public virtual object ConvertValue(object value)
        {
            if (value is System.Text.Json.JsonElement)
                value = BaseCriteria.ToDbValue(value);
            if (value == null || value is DBNull)
                return null;
            var type = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            if (value is string s && type != typeof(string))
            {
                if (s.Trim().Length == 0)
                    return null;
                if (type == typeof(DateTime))
                    return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            if (type == typeof(string) && value is DateTime dt)
                return dt.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (value.GetType().IsEnum)
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public BaseCriteria StartsWith(string prefix)
        {
            return new Criteria(this).Like(prefix + "%");
        }

        /// <summary>Two fields (or a field and null) compare by reference, so `field == null` stays a plain test.</summary>
        public static bool operator ==(Field a, Field b) => ReferenceEquals(a, b);
        public static bool operator !=(Field a, Field b) => !ReferenceEquals(a, b);
        public static Criteria operator ==(Field field, object value) => new Criteria(field) == value;
        public static Criteria operator !=(Field field, object value) => new Criteria(field) != value;
        public static Criteria operator >(Field field, object value) => new Criteria(field) > value;
        public static Criteria operator >=(Field field, object value) => new Criteria(field) >= value;
        public static Criteria operator <(Field field, object value) => new Criteria(field) < value;
        public static Criteria operator <=(Field field, object value) => new Criteria(field) <= value;
    }

    public class GenericField<TValue> : Field
    {
        public override Type ValueType => typeof(TValue);

        public TValue this[IRow row]
        {
            get { return (TValue)row.GetFieldValue(this); }
            set { row.SetFieldValue(this, value); }
        }
    }

    public class StringField : GenericField<string> { }
    public class Int16Field : GenericField<short?> { }
    public class Int32Field : GenericField<int?> { }
    public class Int64Field : GenericField<long?> { }
    public class DateTimeField : GenericField<DateTime?> { }

    public class RowListField<TRow> : GenericField<List<TRow>> where TRow : class, IRow, new()
    {
        public override object ConvertValue(object value) => value;
    }

    /// <summary>Base of every RowFields class. Its constructor fills the typed fields from the row's attributes.</summary>
    public class RowFieldsBase
    {
        public RowFieldsBase()
        {
            RowType = GetType().DeclaringType;
            TableName = RowType?.GetCustomAttribute<TableNameAttribute>()?.Name ?? RowType?.Name;
            ConnectionKey = RowType?.GetCustomAttribute<ConnectionKeyAttribute>()?.Value;
            GenerationKey = ConnectionKey + "." + TableName;
            var joinTypes = new Dictionary<string, Type>();
            foreach (var fi in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => typeof(Field).IsAssignableFrom(x.FieldType)))
            {
                var field = (Field)Activator.CreateInstance(fi.FieldType);
                var p = RowType?.GetProperty(fi.Name, BindingFlags.Public | BindingFlags.Instance);
                field.Fields = this;
                field.Index = AllFields.Count;
                field.PropertyName = fi.Name;
                field.Property = p;
                field.Title = p?.GetCustomAttribute<System.ComponentModel.DisplayNameAttribute>()?.DisplayName ?? fi.Name;
                field.Name = p?.GetCustomAttribute<ColumnAttribute>()?.Name ?? fi.Name;
                var expr = p?.GetCustomAttribute<ExpressionAttribute>()?.Value;
                field.Relation = p?.GetCustomAttribute<MasterDetailRelationAttribute>();
                field.IsTableField = expr == null && p?.GetCustomAttribute<OriginAttribute>() == null &&
                    p?.GetCustomAttribute<NotMappedAttribute>() == null && field.Relation == null &&
                    !fi.FieldType.IsGenericType;
                field.Expression = expr != null ? Regex.Replace(expr, @"\[([^\]]+)\]", "`$1`") :
                    field.IsTableField ? "T0.`" + field.Name + "`" : null;
                if (p != null)
                {
                    field.IsIdentity = p.IsDefined(typeof(IdentityAttribute));
                    field.IsNotNull = p.IsDefined(typeof(NotNullAttribute));
                    field.IsQuickSearch = p.IsDefined(typeof(QuickSearchAttribute));
                    field.Insertable = p.GetCustomAttribute<InsertableAttribute>()?.Value ?? true;
                    field.Updatable = p.GetCustomAttribute<UpdatableAttribute>()?.Value ?? true;
                    var size = p.GetCustomAttribute<SizeAttribute>()?.Value ?? 0;
                    var max = p.GetCustomAttribute<MaxLengthAttribute>()?.MaxLength ?? 0;
                    field.Size = size == 0 || (max > 0 && max < size) ? max : size;
                    field.MinSelectLevel = p.GetCustomAttribute<MinSelectLevelAttribute>()?.Value ?? SelectLevel.List;
                    if (p.IsDefined(typeof(IdPropertyAttribute)))
                        IdField = field;
                    if (p.IsDefined(typeof(NamePropertyAttribute)))
                        NameField = field;
                    var fk = p.GetCustomAttribute<ForeignKeyAttribute>();
                    var join = p.GetCustomAttribute<LeftJoinAttribute>();
                    if (fk != null && join != null && field.Expression != null && !joinTypes.ContainsKey(join.Alias))
                    {
                        var table = fk.RowType != null ? fk.RowType.GetCustomAttribute<TableNameAttribute>()?.Name : fk.Table;
                        var key = fk.Field ?? (fk.RowType?.GetProperties().FirstOrDefault(x => x.IsDefined(typeof(IdPropertyAttribute))) is PropertyInfo idp
                            ? idp.GetCustomAttribute<ColumnAttribute>()?.Name ?? idp.Name : "Id");
                        field.JoinAlias = join.Alias;
                        joinTypes[join.Alias] = fk.RowType;
                        Joins.Add("LEFT JOIN `" + table + "` " + join.Alias + " ON (" + join.Alias + ".`" + key + "` = " + field.Expression + ")");
                    }
                    var sort = p.GetCustomAttributes().FirstOrDefault(x => x.GetType().FullName == "Serenity.ComponentModel.SortOrderAttribute");
                    if (sort != null)
                    {
                        var order = Convert.ToInt32(sort.GetType().GetProperty("SortOrder")?.GetValue(sort) ?? 0);
                        var desc = true.Equals(sort.GetType().GetProperty("Descending")?.GetValue(sort));
                        sortOrders.Add((order, field.Expression + (desc ? " DESC" : "")));
                    }
                }
                fi.SetValue(this, field);
                AllFields.Add(field);
            }
            foreach (var field in AllFields)
            {
                var origin = field.Property?.GetCustomAttribute<OriginAttribute>();
                if (origin == null)
                    continue;
                var other = joinTypes.TryGetValue(origin.Join, out var t) ? t?.GetProperty(field.PropertyName) : null;
                field.Expression = origin.Join + ".`" + (other?.GetCustomAttribute<ColumnAttribute>()?.Name ?? field.PropertyName) + "`";
            }
            IdField ??= AllFields.FirstOrDefault(x => x.IsIdentity);
            DefaultSort = sortOrders.Count > 0 ? sortOrders.OrderBy(x => x.Order).Select(x => x.Expr).ToList() :
                IdField != null ? new List<string> { IdField.Expression } : new List<string>();
        }

        private readonly List<(int Order, string Expr)> sortOrders = new();

        public Type RowType { get; }
        public string TableName { get; }
        public string ConnectionKey { get; }
        public string GenerationKey { get; }
        public Field IdField { get; }
        public Field NameField { get; }
        public List<Field> AllFields { get; } = new();
        public List<string> Joins { get; } = new();
        public List<string> DefaultSort { get; }

        public Field FindByPropertyName(string name)
        {
            return AllFields.FirstOrDefault(x => string.Equals(x.PropertyName, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
