/*
 * Defines the TemplateLembarKerja grid columns, checked against TemplateLembarKerjaRow. The same
 * class is the column set for its Excel export. Every column opens the editor when clicked, and
 * the grid sorts by Id in descending order by default.
 */
namespace Serenity.LembarKerja.TemplateLembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.TemplateLembarKerja")]
    [BasedOnRow(typeof(TemplateLembarKerjaRow), CheckNames = true)]
    public class TemplateLembarKerjaColumns
    {
        /// <summary>
        /// Db.Shared.RecordId is a localization key, not literal header text.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
        [SortOrder(1, true)]
        public Int32 Id { get; set; }
        [EditLink]
        public String NamaTemplate { get; set; }
        /// <summary>
        /// The Int16 flags that follow are the same values the form edits as radio choices.
        /// </summary>
        [EditLink]
        public Int16 AktaPpat { get; set; }
        [EditLink]
        public Int16 ProsesLainnya { get; set; }
        [EditLink]
        public Int16 Legalisasi { get; set; }
        [EditLink]
        public Int16 AktaNotaris { get; set; }
        [EditLink]
        public Int16 AktaNotarisLain { get; set; }
        [EditLink]
        public Int16 PajakTititpan { get; set; }
        [EditLink]
        public Int16 Waarmerking { get; set; }
        [EditLink]
        public Int16 AktaPpatWilayah { get; set; }
    }
}
