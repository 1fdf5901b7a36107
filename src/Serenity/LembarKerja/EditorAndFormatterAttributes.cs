/*
 * Declares the server-side attributes that connect row, form or column properties to client-side
 * editors and formatters through key strings. Each class passes a fixed key to its Serenity base
 * class, CustomEditorAttribute or CustomFormatterAttribute, and also exposes that key as its Key
 * constant. Putting one of these attributes on a property makes the client use the widget or
 * formatter registered under that exact key. The classes hold no state and have no logic beyond
 * supplying the key.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// The Key constant and the base-constructor argument are two separate literals, so changing
    /// one without the other makes C# references and the emitted key disagree.
    /// </summary>
    public class KeuanganEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.KeuanganEditor";
        public KeuanganEditorAttribute()
            : base("Serenity.LembarKerja.KeuanganEditor")
        {
        }
    }
    public class KeuanganLKFormatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.KeuanganLKFormatter";
        public KeuanganLKFormatterAttribute()
            : base("Serenity.LembarKerja.KeuanganLKFormatter")
        {
        }
    }

    public class LayananLKEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.LayananLKEditor";
        public LayananLKEditorAttribute()
            : base("Serenity.LembarKerja.LayananLKEditor")
        {
        }
    }
    /// <summary>
    /// This key ends in a lowercase "formatter", unlike the other keys, so the client-side
    /// registration has to use exactly this spelling.
    /// </summary>
    public class LayananLKformatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.LayananLKformatter";
        public LayananLKformatterAttribute()
            : base("Serenity.LembarKerja.LayananLKformatter")
        {
        }
    }

    public class KwitansiEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.KwitansiEditor";
        public KwitansiEditorAttribute()
            : base("Serenity.LembarKerja.KwitansiEditor")
        {
        }
    }


    /// <summary>
    /// The digit 1 is part of the key, so this formatter resolves only to a client class registered
    /// with that same suffix.
    /// </summary>
    public class CurrencyFormatter1Attribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.CurrencyFormatter1";
        public CurrencyFormatter1Attribute()
            : base("Serenity.LembarKerja.CurrencyFormatter1")
        {
        }
    }

    public class HtmlFormatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.HtmlFormatter";
        public HtmlFormatterAttribute()
            : base("Serenity.LembarKerja.HtmlFormatter")
        {
        }
    }

    public class MenuAktaFileEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuAktaFileEditor";
        public MenuAktaFileEditorAttribute()
            : base("Serenity.LembarKerja.MenuAktaFileEditor")
        {
        }
    }

    /// <summary>
    /// Keeps "LembarKerja" with a capital K in its key, while
    /// LembarkerjaProgressSettingEditorAttribute below uses a lowercase k, so each key needs its
    /// own exactly matching client registration.
    /// </summary>
    public class LembarKerjaProgressEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.LembarKerjaProgressEditor";
        public LembarKerjaProgressEditorAttribute()
            : base("Serenity.LembarKerja.LembarKerjaProgressEditor")
        {
        }
    }

    public class JenisAktaFormatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.JenisAktaFormatter";
        public JenisAktaFormatterAttribute()
            : base("Serenity.LembarKerja.JenisAktaFormatter")
        {
        }
    }

    public class StatusFormatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.StatusFormatter";
        public StatusFormatterAttribute()
            : base("Serenity.LembarKerja.StatusFormatter")
        {
        }
    }

    public class StatusKelengkapanFormatterAttribute : CustomFormatterAttribute
    {
        public const string Key = "Serenity.LembarKerja.StatusKelengkapanFormatter";
        public StatusKelengkapanFormatterAttribute()
            : base("Serenity.LembarKerja.StatusKelengkapanFormatter")
        {
        }
    }
    /// <summary>
    /// The lowercase k in "Lembarkerja" appears in both the class name and the key, and the key is
    /// used exactly as written.
    /// </summary>
    public class LembarkerjaProgressSettingEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.LembarkerjaProgressSettingEditor";
        public LembarkerjaProgressSettingEditorAttribute()
            : base("Serenity.LembarKerja.LembarkerjaProgressSettingEditor")
        {
        }
    }
}
