// Stand-in for Serenity's script registration: finds the [ColumnsScript], [FormScript] and [LookupScript] types,
// the rows, enums and permission keys of the loaded application assemblies, once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Web;

namespace Serenity.Web
{
    public static class ScriptTypes
    {
        private static readonly Lazy<ScriptTypeSet> set = new Lazy<ScriptTypeSet>(() => new ScriptTypeSet());

        public static Dictionary<string, Type> Columns => set.Value.Columns;
        public static Dictionary<string, Type> Forms => set.Value.Forms;
        public static Dictionary<string, Type> Lookups => set.Value.Lookups;
        public static List<Type> Rows => set.Value.Rows;
        public static List<Type> Enums => set.Value.Enums;
        public static List<string> PermissionKeys => set.Value.PermissionKeys;

        /// <summary>The lookup key of a row or lookup class: its [LookupScript] key, else Module + "." + name without Row/Lookup.</summary>
        public static string LookupKeyOf(Type type)
        {
            return type.GetCustomAttribute<LookupScriptAttribute>()?.Key ?? LocalTextPrefixOf(type);
        }

        /// <summary>Module (or the namespace without its first segment) + "." + class name without Row/Lookup.</summary>
        public static string LocalTextPrefixOf(Type type)
        {
            var module = type.GetCustomAttribute<ModuleAttribute>()?.Value;
            if (module == null)
            {
                var ns = (type.Namespace ?? "").Replace(".Entities", "").Replace(".Scripts", "").Replace(".Lookups", "");
                module = ns.Contains('.') ? ns.Substring(ns.IndexOf('.') + 1) : ns;
            }

            var name = type.Name;
            foreach (var suffix in new[] { "Row", "Lookup" })
            {
                if (name.EndsWith(suffix) && name.Length > suffix.Length)
                    name = name.Substring(0, name.Length - suffix.Length);
            }

            return module + "." + name;
        }

        public static string EnumKeyOf(Type enumType)
        {
            return enumType.GetCustomAttribute<EnumKeyAttribute>()?.Value ?? enumType.FullName;
        }

        private class ScriptTypeSet
        {
            public Dictionary<string, Type> Columns { get; } = new Dictionary<string, Type>();
            public Dictionary<string, Type> Forms { get; } = new Dictionary<string, Type>();
            public Dictionary<string, Type> Lookups { get; } = new Dictionary<string, Type>();
            public List<Type> Rows { get; } = new List<Type>();
            public List<Type> Enums { get; } = new List<Type>();
            public List<string> PermissionKeys { get; }

            public ScriptTypeSet()
            {
                var self = typeof(ScriptTypes).Assembly;
                var keys = new HashSet<string>();
                foreach (var type in AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                    .SelectMany(a => a.GetTypes()))
                {
                    if (type.GetCustomAttribute<ColumnsScriptAttribute>() is ColumnsScriptAttribute columns)
                        Columns[columns.Key] = type;
                    if (type.GetCustomAttribute<FormScriptAttribute>() is FormScriptAttribute form)
                        Forms[form.Key] = type;
                    if (type.GetCustomAttribute<LookupScriptAttribute>() is LookupScriptAttribute lookup)
                    {
                        Lookups[LookupKeyOf(type)] = type;
                        keys.Add(lookup.Permission);
                    }

                    if (type.IsEnum)
                        Enums.Add(type);

                    if (!type.IsAbstract && typeof(IRow).IsAssignableFrom(type))
                    {
                        Rows.Add(type);
                        keys.Add(type.GetCustomAttribute<ReadPermissionAttribute>()?.Permission);
                        keys.Add(type.GetCustomAttribute<ModifyPermissionAttribute>()?.Permission);
                        keys.Add(type.GetCustomAttribute<DeletePermissionAttribute>()?.Permission);
                    }

                    foreach (var page in type.GetCustomAttributes<PageAuthorizeAttribute>())
                        keys.Add(page.Permission);

                    if (type.IsDefined(typeof(NestedPermissionKeysAttribute)))
                        AddPermissionKeys(type, keys);
                }

                keys.RemoveWhere(x => string.IsNullOrEmpty(x) || x == "*" || x == "?");
                PermissionKeys = keys.OrderBy(x => x, StringComparer.Ordinal).ToList();
            }

            private static void AddPermissionKeys(Type type, HashSet<string> keys)
            {
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(string)))
                {
                    keys.Add((string)field.GetRawConstantValue());
                    foreach (var implicitKey in field.GetCustomAttributes<ImplicitPermissionAttribute>())
                        keys.Add(implicitKey.Value);
                }

                foreach (var nested in type.GetNestedTypes())
                    AddPermissionKeys(nested, keys);
            }
        }
    }
}
