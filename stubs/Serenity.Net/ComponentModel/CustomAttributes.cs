// Stand-in for Serenity.ComponentModel: the base editor/formatter attributes (key plus client options).
using System;
using System.Collections.Generic;

namespace Serenity.ComponentModel
{
    /// <summary>A client type key with its options (option names as the client reads them).</summary>
    public abstract class ClientTypeAttribute : Attribute
    {
        protected ClientTypeAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public Dictionary<string, object> Options { get; } = new Dictionary<string, object>();

        protected T GetOption<T>(string key)
        {
            return Options.TryGetValue(key, out var value) && value != null ? (T)value : default;
        }

        protected void SetOption(string key, object value)
        {
            Options[key] = value;
        }
    }

    /// <summary>A client formatter key with its options.</summary>
    public abstract class CustomFormatterAttribute : ClientTypeAttribute
    {
        protected CustomFormatterAttribute(string key)
            : base(key)
        {
        }
    }

    /// <summary>A client editor key with its options.</summary>
    public abstract class CustomEditorAttribute : ClientTypeAttribute
    {
        protected CustomEditorAttribute(string key)
            : base(key)
        {
        }
    }

    /// <summary>One extra editor option (name, value).</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class EditorOptionAttribute : Attribute
    {
        public EditorOptionAttribute(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public object Value { get; }
    }

    public abstract class LookupEditorBaseAttribute : CustomEditorAttribute
    {
        protected LookupEditorBaseAttribute(string key)
            : base(key)
        {
        }

        public string DialogType { get => GetOption<string>("dialogType"); set => SetOption("dialogType", value); }
        public bool InplaceAdd { get => GetOption<bool>("inplaceAdd"); set => SetOption("inplaceAdd", value); }
        public string CascadeFrom { get => GetOption<string>("cascadeFrom"); set => SetOption("cascadeFrom", value); }
        public string CascadeField { get => GetOption<string>("cascadeField"); set => SetOption("cascadeField", value); }
        public bool Multiple { get => GetOption<bool>("multiple"); set => SetOption("multiple", value); }
        public bool Delimited { get => GetOption<bool>("delimited"); set => SetOption("delimited", value); }
    }

    /// <summary>Lookup editor for a lookup class or row; the lookup key comes from that type's [LookupScript].</summary>
    public class LookupEditorAttribute : LookupEditorBaseAttribute
    {
        /// <summary>
        /// Only stores the type and sets no lookupKey option. Serenity's constructor reads the
        /// type's [LookupScript] at this point and sets lookupKey from it.
        /// </summary>
        public LookupEditorAttribute(Type lookupType)
            : base("Lookup")
        {
            LookupType = lookupType;
        }

        public Type LookupType { get; }
    }

    public class EnumEditorAttribute : CustomEditorAttribute
    {
        public EnumEditorAttribute()
            : base("Enum")
        {
        }
    }

    public class RadioButtonEditorAttribute : CustomEditorAttribute
    {
        public RadioButtonEditorAttribute()
            : base("RadioButton")
        {
        }

        public string EnumKey { get => GetOption<string>("enumKey"); set => SetOption("enumKey", value); }
    }

    public class DecimalEditorAttribute : CustomEditorAttribute
    {
        public DecimalEditorAttribute()
            : base("Decimal")
        {
        }

        public int Decimals { get => GetOption<int>("decimals"); set => SetOption("decimals", value); }

        /// <summary>Object, because the code gives a ulong literal.</summary>
        public object MaxValue { get => GetOption<object>("maxValue"); set => SetOption("maxValue", value); }
    }

    public class TextAreaEditorAttribute : CustomEditorAttribute
    {
        public TextAreaEditorAttribute()
            : base("TextArea")
        {
        }

        public int Rows { get => GetOption<int>("rows"); set => SetOption("rows", value); }
    }

    public class HtmlNoteContentEditorAttribute : CustomEditorAttribute
    {
        public HtmlNoteContentEditorAttribute()
            : base("HtmlNoteContent")
        {
        }

        public int Rows { get => GetOption<int>("rows"); set => SetOption("rows", value); }
    }

    public class DateEditorAttribute : CustomEditorAttribute
    {
        public DateEditorAttribute()
            : base("Date")
        {
        }
    }

    public class BooleanEditorAttribute : CustomEditorAttribute
    {
        public BooleanEditorAttribute()
            : base("Boolean")
        {
        }
    }

    public class EmailAddressEditorAttribute : CustomEditorAttribute
    {
        public EmailAddressEditorAttribute()
            : base("EmailAddress")
        {
        }
    }

    /// <summary>FilenameFormat and CopyToHistory are read by the server on save.</summary>
    public class MultipleFileUploadEditorAttribute : CustomEditorAttribute
    {
        public MultipleFileUploadEditorAttribute()
            : base("MultipleFileUpload")
        {
            SetOption("jsonEncodeValue", true);
            SetOption("allowNonImage", true);
        }

        public string FilenameFormat { get; set; }
        public bool CopyToHistory { get; set; }
    }

    public class DateTimeFormatterAttribute : CustomFormatterAttribute
    {
        public DateTimeFormatterAttribute()
            : base("DateTime")
        {
        }
    }
}
