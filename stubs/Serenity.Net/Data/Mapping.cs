// Stand-in for the Serenity.Net row mapping attributes: the table, columns, joins and flags that drive the SQL.
using System;
using Serenity.Data;

namespace Serenity.Data.Mapping
{
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string value) { Value = value; }
        public string Value { get; }
    }

    public class InstanceNameAttribute : Attribute
    {
        public InstanceNameAttribute(string instanceName) { InstanceName = instanceName; }
        public string InstanceName { get; }
    }

    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public class ExpressionAttribute : Attribute
    {
        public ExpressionAttribute(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>
    /// Only the alias form exists here; Serenity's LeftJoinAttribute also takes a joined table and
    /// ON condition for joins declared on the row class, which this stub cannot express.
    /// </summary>
    public class LeftJoinAttribute : Attribute
    {
        public LeftJoinAttribute(string alias) { Alias = alias; }
        public string Alias { get; }
    }

    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(string table, string field) { Table = table; Field = field; }
        public ForeignKeyAttribute(Type rowType) : this(rowType, null) { }
        public ForeignKeyAttribute(Type rowType, string field) { RowType = rowType; Field = field; }
        public string Table { get; }
        public string Field { get; }
        public Type RowType { get; }
    }

    public class TextualFieldAttribute : Attribute
    {
        public TextualFieldAttribute(string value) { Value = value; }
        public string Value { get; }
    }

    public class OriginAttribute : Attribute
    {
        public OriginAttribute(string join) { Join = join; }
        public string Join { get; }
    }

    public class IdentityAttribute : Attribute { }
    public class IdPropertyAttribute : Attribute { }
    public class PrimaryKeyAttribute : Attribute { }
    public class NamePropertyAttribute : Attribute { }
    public class NotNullAttribute : Attribute { }
    public class NotMappedAttribute : Attribute { }
    public class QuickSearchAttribute : Attribute { }
    public class LookupIncludeAttribute : Attribute { }

    public class SizeAttribute : Attribute
    {
        public SizeAttribute(int value) { Value = value; }
        public int Value { get; }
    }

    public class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int maxLength) { MaxLength = maxLength; }
        public int MaxLength { get; }
    }

    public class MinSelectLevelAttribute : Attribute
    {
        public MinSelectLevelAttribute(SelectLevel value) { Value = value; }
        public SelectLevel Value { get; }
    }

    /// <summary>A detail list of the row: loaded and saved with it, linked by the detail's foreignKey property.</summary>
    public class MasterDetailRelationAttribute : Attribute
    {
        public MasterDetailRelationAttribute(string foreignKey) { ForeignKey = foreignKey; }
        public string ForeignKey { get; }
        public string FilterField { get; set; }
        public object FilterValue { get; set; }
        public string IncludeColumns { get; set; }
    }
}

namespace Serenity.ComponentModel
{
    public class UpdatableAttribute : Attribute
    {
        public UpdatableAttribute(bool updatable = true) { Value = updatable; }
        public bool Value { get; }
    }

    public class InsertableAttribute : Attribute
    {
        public InsertableAttribute(bool insertable = true) { Value = insertable; }
        public bool Value { get; }
    }
}
