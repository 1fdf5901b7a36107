// Stand-in for Serenity's property item builder: a [ColumnsScript]/[FormScript] class merged with the same-named
// properties of its [BasedOnRow] row, each attribute turned into its PropertyItem field.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Serenity.ComponentModel;
using Serenity.Data.Mapping;

namespace Serenity.Web
{
    public static class PropertyItemFactory
    {
        public static PropertyItemsData Create(Type type, bool forColumns)
        {
            var rowType = type.GetCustomAttribute<BasedOnRowAttribute>()?.RowType;
            var data = new PropertyItemsData();
            string category = null, tab = null, untilNextWidth = null;
            // Every public instance property becomes an item here, while Serenity leaves out
            // properties marked [Ignore].
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).OrderBy(p => p.MetadataToken))
            {
                var rowProperty = rowType?.GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                var item = Create(property, rowProperty, forColumns);

                var own = property.GetCustomAttributes().Concat(rowProperty?.GetCustomAttributes() ?? Enumerable.Empty<Attribute>()).ToList();
                if (own.OfType<CategoryAttribute>().FirstOrDefault() is CategoryAttribute categoryAttribute)
                    category = categoryAttribute.Category;
                if (own.OfType<TabAttribute>().FirstOrDefault() is TabAttribute tabAttribute)
                    tab = tabAttribute.Value;
                item.Category = category;
                item.Tab = tab;

                var width = own.FirstOrDefault(a => a is HalfWidthAttribute || a is FullWidthAttribute ||
                    a is OneThirdWidthAttribute || a is ThreeQuarterWidthAttribute);
                if (width != null)
                    untilNextWidth = null;
                item.FormCssClass = width switch
                {
                    HalfWidthAttribute half => half.UntilNext ? untilNextWidth = "col-md-6" : "col-md-6",
                    FullWidthAttribute => "col-md-12",
                    OneThirdWidthAttribute => "col-md-4",
                    ThreeQuarterWidthAttribute => "col-md-9",
                    _ => untilNextWidth
                };

                data.Items.Add(item);
            }

            return data;
        }

        private static PropertyItem Create(PropertyInfo property, PropertyInfo rowProperty, bool forColumns)
        {
            // the class's own attribute wins over the row's
            T Attr<T>() where T : class => property.GetCustomAttributes().OfType<T>().FirstOrDefault() ??
                rowProperty?.GetCustomAttributes().OfType<T>().FirstOrDefault();

            var valueType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            var enumType = new[] { property.PropertyType, rowProperty?.PropertyType }
                .Select(t => t == null ? null : Nullable.GetUnderlyingType(t) ?? t).FirstOrDefault(t => t?.IsEnum == true);

            var item = new PropertyItem
            {
                Name = property.Name,
                Title = Attr<DisplayNameAttribute>()?.DisplayName,
                Hint = Attr<HintAttribute>()?.Value,
                Placeholder = Attr<PlaceholderAttribute>()?.Value,
                CssClass = Attr<CssClassAttribute>()?.Value,
                HeaderCssClass = Attr<HeaderCssClassAttribute>()?.Value,
                LabelWidth = Attr<LabelWidthAttribute>() is LabelWidthAttribute labelWidth ? (labelWidth.Value == 0 ? "0" : labelWidth.Value + "px") : null,
                ReadOnly = Attr<ReadOnlyAttribute>()?.IsReadOnly == true ? true : null,
                Insertable = Attr<InsertableAttribute>()?.Value == false ? false : null,
                Updatable = Attr<UpdatableAttribute>()?.Value == false ? false : null,
                DefaultValue = Attr<DefaultValueAttribute>()?.Value,
                Visible = Attr<HiddenAttribute>() != null ? false : null
            };

            if (valueType == typeof(string) && (Attr<SizeAttribute>()?.Value ?? Attr<MaxLengthAttribute>()?.MaxLength ?? 0) is int size && size > 0)
                item.MaxLength = size;

            SetEditor(item, Attr<CustomEditorAttribute>(), valueType, enumType);
            foreach (var option in property.GetCustomAttributes<EditorOptionAttribute>()
                .Concat(rowProperty?.GetCustomAttributes<EditorOptionAttribute>() ?? Enumerable.Empty<EditorOptionAttribute>()))
            {
                item.EditorParams ??= new Dictionary<string, object>();
                item.EditorParams.TryAdd(option.Key, option.Value);
            }

            // [DisplayFormat] is not read in this stub, unlike Serenity, which passes it to the
            // formatter as displayFormat.
            if (Attr<CustomFormatterAttribute>() is CustomFormatterAttribute formatter)
            {
                item.FormatterType = formatter.Key;
                item.FormatterParams = formatter.Options.Count > 0 ? new Dictionary<string, object>(formatter.Options) : null;
            }
            else if (forColumns)
                SetDefaultFormatter(item, valueType, enumType);

            // Only [NotNull] makes a form field required below, while Serenity also reads its
            // [Required] attribute, which can set or clear the flag.
            if (forColumns)
            {
                item.Width = Attr<WidthAttribute>()?.Value;
                item.EditLink = Attr<EditLinkAttribute>() != null ? true : null;
                item.Alignment = Attr<AlignRightAttribute>() != null ? "right" : Attr<AlignCenterAttribute>() != null ? "center" : null;
                if (Attr<SortOrderAttribute>() is SortOrderAttribute sortOrder && sortOrder.SortOrder != 0)
                    item.SortOrder = sortOrder.Descending ? -sortOrder.SortOrder : sortOrder.SortOrder;
                if (Attr<QuickFilterAttribute>() is QuickFilterAttribute quickFilter && quickFilter.Value)
                {
                    item.QuickFilter = true;
                    item.QuickFilterCssClass = quickFilter.CssClass;
                    // the quick filter is drawn by the field's editor kind
                    item.FilteringType = item.EditorType switch
                    {
                        "Lookup" or "Enum" or "Date" or "DateTime" or "Boolean" or "Integer" or "Decimal" or "String" => item.EditorType,
                        "RadioButton" => "Enum",
                        null => null,
                        var key when key.EndsWith("DatePickerEditor") => "Date",
                        var key when key.EndsWith("DateTimeEditor") => "DateTime",
                        _ => "Editor"
                    };
                    item.FilteringParams = item.FilteringType == "Editor" ?
                        new Dictionary<string, object>(item.EditorParams ?? new()) { ["editorType"] = item.EditorType } : item.EditorParams;
                    // a lookup filter on a joined text field filters by the foreign key that makes the join
                    var alias = rowProperty?.GetCustomAttribute<OriginAttribute>()?.Join ??
                        rowProperty?.GetCustomAttribute<ExpressionAttribute>()?.Value.Split('.')[0];
                    if (item.FilteringType == "Lookup" && alias != null)
                        item.FilteringIdField = rowProperty.DeclaringType.GetProperties()
                            .FirstOrDefault(x => x.GetCustomAttribute<LeftJoinAttribute>()?.Alias == alias)?.Name;
                }

                foreach (var option in property.GetCustomAttributes<QuickFilterOptionAttribute>()
                    .Concat(rowProperty?.GetCustomAttributes<QuickFilterOptionAttribute>() ?? Enumerable.Empty<QuickFilterOptionAttribute>()))
                {
                    item.QuickFilterParams ??= new Dictionary<string, object>();
                    item.QuickFilterParams.TryAdd(option.Key, option.Value);
                }
            }
            else if (Attr<NotNullAttribute>() != null && item.EditorType != "Boolean")
                item.Required = true;

            return item;
        }

        private static void SetEditor(PropertyItem item, CustomEditorAttribute editor, Type valueType, Type enumType)
        {
            if (editor != null)
            {
                item.EditorType = editor.Key;
                var options = new Dictionary<string, object>();
                foreach (var pair in editor.Options.Where(x => x.Value != null))
                {
                    // corelib reads the min/max of numbers as strings
                    options[pair.Key] = (pair.Key == "maxValue" || pair.Key == "minValue") && pair.Value is IFormattable number ?
                        number.ToString(null, CultureInfo.InvariantCulture) : pair.Value;
                }

                if (editor is LookupEditorAttribute lookup && lookup.LookupType != null)
                    options["lookupKey"] = ScriptTypes.LookupKeyOf(lookup.LookupType);
                if ((editor.Key == "Enum" || editor.Key == "RadioButton") && enumType != null)
                    options.TryAdd("enumKey", ScriptTypes.EnumKeyOf(enumType));
                item.EditorParams = options.Count > 0 ? options : null;
            }
            else if (enumType != null)
            {
                item.EditorType = "Enum";
                item.EditorParams = new Dictionary<string, object> { ["enumKey"] = ScriptTypes.EnumKeyOf(enumType) };
            }
            else if (valueType == typeof(short) || valueType == typeof(int) || valueType == typeof(long))
                item.EditorType = "Integer";
            else if (valueType == typeof(decimal) || valueType == typeof(double) || valueType == typeof(float))
                item.EditorType = "Decimal";
            else if (valueType == typeof(DateTime))
                item.EditorType = "Date";
            else if (valueType == typeof(bool))
                item.EditorType = "Boolean";
            else if (valueType == typeof(string))
                item.EditorType = "String";
        }

        private static void SetDefaultFormatter(PropertyItem item, Type valueType, Type enumType)
        {
            if (enumType != null)
            {
                item.FormatterType = "Enum";
                item.FormatterParams = new Dictionary<string, object> { ["enumKey"] = ScriptTypes.EnumKeyOf(enumType) };
            }
            else if (valueType == typeof(DateTime))
                item.FormatterType = "Date";
            else if (valueType == typeof(decimal) || valueType == typeof(double) || valueType == typeof(float))
                item.FormatterType = "Number";
            else if (valueType == typeof(bool))
                item.FormatterType = "Checkbox";
        }
    }
}
