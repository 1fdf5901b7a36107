// Stand-in for Serenity's PropertyItem: one column or form field as corelib reads it from Columns.* / Form.*.
using System.Collections.Generic;

namespace Serenity.Web
{
    /// <summary>Serialized camelCase, nulls left out (corelib's defaults apply).</summary>
    public class PropertyItem
    {
        /// <summary>
        /// Only part of Serenity's PropertyItem: members such as MinWidth, MaxWidth, Sortable,
        /// Localizable and OneWay have no counterpart here.
        /// </summary>
        public string Name { get; set; }
        public string Title { get; set; }
        public string Hint { get; set; }
        public string Placeholder { get; set; }
        public string Category { get; set; }
        public string Tab { get; set; }
        public string CssClass { get; set; }
        public string HeaderCssClass { get; set; }
        public string FormCssClass { get; set; }
        public string LabelWidth { get; set; }
        public string EditorType { get; set; }
        public Dictionary<string, object> EditorParams { get; set; }
        public string FormatterType { get; set; }
        public Dictionary<string, object> FormatterParams { get; set; }
        public bool? Required { get; set; }
        public bool? ReadOnly { get; set; }
        public bool? Insertable { get; set; }
        public bool? Updatable { get; set; }
        public int? MaxLength { get; set; }
        public object DefaultValue { get; set; }
        public bool? Visible { get; set; }
        public int? Width { get; set; }
        public string Alignment { get; set; }
        public bool? EditLink { get; set; }
        public int? SortOrder { get; set; }
        public bool? QuickFilter { get; set; }
        public string FilteringType { get; set; }
        public Dictionary<string, object> FilteringParams { get; set; }
        public string FilteringIdField { get; set; }
        public Dictionary<string, object> QuickFilterParams { get; set; }
        public string QuickFilterCssClass { get; set; }
    }

    public class PropertyItemsData
    {
        public List<PropertyItem> Items { get; set; } = new List<PropertyItem>();
        public List<PropertyItem> AdditionalItems { get; set; } = new List<PropertyItem>();
    }
}
