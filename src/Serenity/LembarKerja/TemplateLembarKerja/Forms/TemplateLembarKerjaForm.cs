/*
 * Builds the TemplateLembarKerja edit form: a template name first, then eight Int16 flags. Each
 * flag is edited with radio buttons from the eNotaris.yaTidakEnum enum and starts at 0 on a new
 * record. Names are checked against TemplateLembarKerjaRow.
 */
namespace Serenity.LembarKerja.TemplateLembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;

    [FormScript("ENotaris.TemplateLembarKerja")]
    [BasedOnRow(typeof(TemplateLembarKerjaRow), CheckNames = true)]
    public class TemplateLembarKerjaForm
    {
        /// <summary>
        /// Has no layout attribute, so it keeps full width above the half-width flags.
        /// </summary>
        public String NamaTemplate { get; set; }
        
        /// <summary>
        /// UntilNext applies half width to this field and each one after it, up to the next layout
        /// attribute. DefaultValue(0) makes new ones start at zero.
        /// </summary>
        [HalfWidth(UntilNext = true), RadioButtonEditor(EnumKey ="eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 AktaPpat { get; set; }

        /// <summary>
        /// Still half width because of UntilNext on AktaPpat, so the flags sit two per row.
        /// </summary>
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 ProsesLainnya { get; set; }

        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 Legalisasi { get; set; }

        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 AktaNotaris { get; set; }

        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 AktaNotarisLain { get; set; }

        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 PajakTititpan { get; set; }

        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 Waarmerking { get; set; }

        /// <summary>
        /// The last field, so the half-width run started at AktaPpat ends here.
        /// </summary>
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        [DefaultValue(0)]
        public Int16 AktaPpatWilayah { get; set; }
    }
}
