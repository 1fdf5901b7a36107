// Stand-in for the Serenity.Net row JSON: rows travel as objects of their non-null property values, by property name.
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Serenity.Data
{
    public class RowJsonConverterFactory : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert)
        {
            return typeof(IRow).IsAssignableFrom(typeToConvert) && !typeToConvert.IsAbstract && !typeToConvert.IsInterface;
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            return (JsonConverter)Activator.CreateInstance(typeof(RowJsonConverter<>).MakeGenericType(typeToConvert));
        }
    }

    public class RowJsonConverter<TRow> : JsonConverter<TRow> where TRow : class, IRow, new()
    {
        public override void Write(Utf8JsonWriter writer, TRow row, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            foreach (var field in row.Fields.AllFields)
            {
                var value = row.GetFieldValue(field);
                if (value == null)
                    continue;
                writer.WritePropertyName(field.PropertyName);
                if (value is DateTime dt)
                    writer.WriteStringValue(dt.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                else
                    JsonSerializer.Serialize(writer, value, value.GetType(), options);
            }
            writer.WriteEndObject();
        }

        /// <summary>Sets each known property found in the JSON through the row's setter, so it counts as assigned.</summary>
        public override TRow Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.StartObject)
                throw new JsonException("A row must be a JSON object.");
            var row = new TRow();
            while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
            {
                var field = row.Fields.FindByPropertyName(reader.GetString());
                reader.Read();
                if (field == null)
                {
                    reader.Skip();
                    continue;
                }
                object value;
                if (reader.TokenType == JsonTokenType.Null)
                    value = null;
                else if (field.Relation != null || field.ValueType.IsGenericType && field.ValueType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                    value = JsonSerializer.Deserialize(ref reader, field.ValueType, options);
                else
                {
                    using var doc = JsonDocument.ParseValue(ref reader);
                    var e = doc.RootElement;
                    value = field.ConvertValue(e.ValueKind switch
                    {
                        JsonValueKind.String => e.GetString(),
                        JsonValueKind.Number => field.ValueType == typeof(string) ? e.GetRawText() : e.GetDecimal(),
                        JsonValueKind.True => field.ValueType == typeof(string) ? "true" : 1,
                        JsonValueKind.False => field.ValueType == typeof(string) ? "false" : 0,
                        _ => e.GetRawText()
                    });
                }
                var p = field.Property;
                if (value == null || p?.SetMethod == null || !p.SetMethod.IsPublic)
                    row.SetFieldValue(field, value);
                else
                {
                    var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(row, type.IsEnum ? Enum.ToObject(type, value) :
                        type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
                }
            }
            return row;
        }
    }
}
