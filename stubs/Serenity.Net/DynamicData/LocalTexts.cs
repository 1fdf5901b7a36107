// Stand-in for Serenity's local text registry: the flat text table the layout hands to the page (corelib's
// texts, the enums' Description texts and the rows' entity names).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Serenity.Data.Mapping;

namespace Serenity.Web
{
    public static class LocalTexts
    {
        private static readonly Lazy<string> json = new Lazy<string>(() => JsonSerializer.Serialize(Build()));

        /// <summary>{ "Full.Key": "text" }, safe to write inside a script element.</summary>
        public static string Json => json.Value;

        private static Dictionary<string, string> Build()
        {
            var texts = new Dictionary<string, string>();
            Flatten(JsonDocument.Parse(CoreTexts.Json).RootElement, "", texts);

            foreach (var enumType in ScriptTypes.Enums)
            {
                var key = ScriptTypes.EnumKeyOf(enumType);
                foreach (var member in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (member.GetCustomAttribute<DescriptionAttribute>() is DescriptionAttribute description)
                        texts["Enums." + key + "." + member.Name] = description.Description;
                }
            }

            // Only each row's entity names are added here, while Serenity also registers every
            // field's display name under the same Db prefix, so those keys are missing from this
            // table.
            foreach (var row in ScriptTypes.Rows)
            {
                var prefix = "Db." + ScriptTypes.LocalTextPrefixOf(row) + ".";
                var plural = row.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName;
                var singular = row.GetCustomAttribute<InstanceNameAttribute>()?.InstanceName ?? plural;
                if (plural != null)
                    texts[prefix + "EntityPlural"] = plural;
                if (singular != null)
                    texts[prefix + "EntitySingular"] = singular;
            }

            return texts;
        }

        private static void Flatten(JsonElement element, string prefix, Dictionary<string, string> texts)
        {
            foreach (var property in element.EnumerateObject())
            {
                if (property.Value.ValueKind == JsonValueKind.Object)
                    Flatten(property.Value, prefix + property.Name + ".", texts);
                else
                    texts[prefix + property.Name] = property.Value.GetString();
            }
        }
    }
}
