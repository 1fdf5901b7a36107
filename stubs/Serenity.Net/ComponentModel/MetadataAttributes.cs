// Stand-in for Serenity.ComponentModel: script, grid column, form layout and permission-key attributes.
using System;

namespace Serenity.ComponentModel
{
    public class LookupScriptAttribute : Attribute
    {
        public LookupScriptAttribute()
        {
        }

        public LookupScriptAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Permission { get; set; }
        public int Expiration { get; set; }
        /// <summary>On a row: the lookup class, generic over the row, that gives the row's items.</summary>
        public Type LookupType { get; set; }
    }

    public class FormScriptAttribute : Attribute
    {
        public FormScriptAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public class ColumnsScriptAttribute : Attribute
    {
        public ColumnsScriptAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public class BasedOnRowAttribute : Attribute
    {
        public BasedOnRowAttribute(Type rowType)
        {
            RowType = rowType;
        }

        public Type RowType { get; }
        public bool CheckNames { get; set; }
    }

    public class HiddenAttribute : Attribute
    {
    }

    public class WidthAttribute : Attribute
    {
        public WidthAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public class EditLinkAttribute : Attribute
    {
    }

    public class AlignRightAttribute : Attribute
    {
    }

    public class AlignCenterAttribute : Attribute
    {
    }

    public class HeaderCssClassAttribute : Attribute
    {
        public HeaderCssClassAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>
    /// Serenity's attribute also has a Separator property; this one has only Value and CssClass.
    /// </summary>
    public class QuickFilterAttribute : Attribute
    {
        public QuickFilterAttribute(bool value = true)
        {
            Value = value;
        }

        public bool Value { get; }
        public string CssClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class QuickFilterOptionAttribute : Attribute
    {
        public QuickFilterOptionAttribute(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public object Value { get; }
    }

    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int sortOrder)
        {
            SortOrder = sortOrder;
        }

        public SortOrderAttribute(int sortOrder, bool descending)
        {
            SortOrder = sortOrder;
            Descending = descending;
        }

        public int SortOrder { get; }
        public bool Descending { get; }
    }

    public class HalfWidthAttribute : Attribute
    {
        public bool UntilNext { get; set; }
    }

    public class FullWidthAttribute : Attribute
    {
    }

    public class OneThirdWidthAttribute : Attribute
    {
    }

    public class ThreeQuarterWidthAttribute : Attribute
    {
    }

    public class TabAttribute : Attribute
    {
        public TabAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class LabelWidthAttribute : Attribute
    {
        public LabelWidthAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public class CssClassAttribute : Attribute
    {
        public CssClassAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class PlaceholderAttribute : Attribute
    {
        public PlaceholderAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class HintAttribute : Attribute
    {
        public HintAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>Registers an enum for the client under this key.</summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class EnumKeyAttribute : Attribute
    {
        public EnumKeyAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>Marks a class whose nested classes' const strings are permission keys.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NestedPermissionKeysAttribute : Attribute
    {
    }

    /// <summary>Holding the permission on this const field also grants Value.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ImplicitPermissionAttribute : Attribute
    {
        public ImplicitPermissionAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
