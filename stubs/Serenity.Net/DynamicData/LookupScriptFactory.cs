// Stand-in for Serenity's lookup scripts: the items of a [LookupScript] row (id, name, [LookupInclude] fields)
// or of a lookup class (its GetItems(); a row's LookupType names one), built for the calling user on every request, never cached.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;

namespace Serenity.Web
{
    public static class LookupScriptFactory
    {
        /// <summary>The permission a lookup needs: its own, else its row's read permission.</summary>
        public static string GetPermission(Type type)
        {
            return type.GetCustomAttribute<LookupScriptAttribute>()?.Permission ??
                type.GetCustomAttribute<ReadPermissionAttribute>()?.Permission;
        }

        /// <summary>{ Params: { idField, textField }, Items: [...] } as corelib's Lookup reads it.</summary>
        public static object Create(Type type, HttpContext context)
        {
            var services = context.RequestServices;
            string idField, textField;
            IEnumerable<IRow> rows;
            Type rowType;
            var lookupType = type.GetCustomAttribute<LookupScriptAttribute>()?.LookupType;
            var ofRow = lookupType != null && typeof(IRow).IsAssignableFrom(type);
            if (ofRow)
                type = lookupType.IsGenericTypeDefinition ? lookupType.MakeGenericType(type) : lookupType;
            if (typeof(IRow).IsAssignableFrom(type))
            {
                rowType = type;
                var fields = ((IRow)Activator.CreateInstance(type)).Fields;
                idField = fields.IdField?.PropertyName;
                textField = fields.NameField?.PropertyName ?? idField;
                rows = ListRowLookup(type, fields, context);
            }
            else
            {
                var lookup = ActivatorUtilities.CreateInstance(services, type);
                var items = ((IEnumerable)type.GetMethod("GetItems").Invoke(lookup, null)).Cast<object>().ToList();
                rowType = RowTypeOf(type) ?? items.FirstOrDefault()?.GetType();
                var fields = rowType != null && typeof(IRow).IsAssignableFrom(rowType) ? ((IRow)Activator.CreateInstance(rowType)).Fields : null;
                idField = ReadString(lookup, "IdField") ?? fields?.IdField?.PropertyName;
                textField = ReadString(lookup, "TextField") ?? fields?.NameField?.PropertyName ?? idField;
                if (fields == null)
                    return Result(idField, textField, items);
                rows = ofRow ? OrderByName(items.Cast<IRow>(), fields) : items.Cast<IRow>();
            }

            var include = new[] { idField, textField }.Concat(rowType.GetProperties()
                .Where(p => p.IsDefined(typeof(LookupIncludeAttribute))).Select(p => p.Name))
                .Where(x => x != null).Distinct().ToList();
            return Result(idField, textField, rows.Select(row => ToItem(row, include)).ToList());
        }

        private static object Result(string idField, string textField, IEnumerable<object> items)
        {
            // parentIdField is always null in this stub, while a Serenity lookup script passes its
            // own ParentIdField to the page.
            return new
            {
                Params = new Dictionary<string, object> { ["idField"] = idField, ["textField"] = textField, ["parentIdField"] = null },
                Items = items
            };
        }

        private static object ToItem(IRow row, List<string> include)
        {
            var item = new Dictionary<string, object>();
            foreach (var name in include)
            {
                var field = row.Fields.FindByPropertyName(name);
                var value = field is not null ? row.GetFieldValue(field) : row.GetType().GetProperty(name)?.GetValue(row);
                if (value != null)
                    item[field?.PropertyName ?? name] = value;
            }

            return item;
        }

        /// <summary>Rows of the row's table: id, name and [LookupInclude] fields, ordered by name.</summary>
        private static List<IRow> ListRowLookup(Type rowType, RowFieldsBase fields, HttpContext context)
        {
            var query = new SqlQuery().From(fields);
            foreach (var field in new[] { fields.IdField, fields.NameField }.Concat(fields.AllFields
                .Where(f => f.Property?.IsDefined(typeof(LookupIncludeAttribute)) == true)).Where(f => f is not null))
                query.Select(field);

            using var connection = context.RequestServices.GetRequiredService<ISqlConnections>().NewByKey(fields.ConnectionKey);
            var list = (IList)typeof(SqlConnectionExtensions).GetMethod(nameof(SqlConnectionExtensions.List), new[] { typeof(IDbConnection), typeof(SqlQuery) })
                .MakeGenericMethod(rowType).Invoke(null, new object[] { connection, query });
            return OrderByName(list.Cast<IRow>(), fields);
        }

        private static List<IRow> OrderByName(IEnumerable<IRow> rows, RowFieldsBase fields)
        {
            return fields.NameField is null ? rows.ToList() :
                rows.OrderBy(r => r.GetFieldValue(fields.NameField)?.ToString(), StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        private static Type RowTypeOf(Type lookupType)
        {
            for (var t = lookupType; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericArguments().Length == 1 && typeof(IRow).IsAssignableFrom(t.GetGenericArguments()[0]))
                    return t.GetGenericArguments()[0];
            }

            return null;
        }

        private static string ReadString(object instance, string name)
        {
            var property = instance.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return property?.GetGetMethod(true) != null ? property.GetValue(instance) as string : null;
        }
    }
}
