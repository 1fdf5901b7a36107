/*
 * Describes the client grid for ENotaris.KlienPerusahaan. The Excel export uses this class too, so
 * its properties set both the grid layout and the exported columns.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.Klien.KlienPerusahaan.Columns
{
    [ColumnsScript("ENotaris.KlienPerusahaan")]
    [BasedOnRow(typeof(KlienPerusahaanRow), CheckNames = true)]
    public class KlienPerusahaanColumns
    {

        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight(), HeaderCssClass("text-end"), Width(50), Hidden(), SortOrder(1, descending: true)]
        public Int32 Id { get; set; }
        [EditLink]
        public String NmLembaga { get; set; }
        [Width(170)]
        public Int32 JenisLembaga { get; set; }
        /// <summary>
        /// Properties without attributes take their caption and formatting from the matching
        /// KlienPerusahaanRow property.
        /// </summary>
        public String Email { get; set; }
        public String NoTelp { get; set; }
        public String PersonInChange { get; set; }
        public String MobilePhone { get; set; }
        /// <summary>
        /// The audit columns are hidden by default but stay available to the grid and the export.
        /// </summary>
        [Hidden()]
        public DateTime TglBuat { get; set; }
        [Hidden()]
        public DateTime TglUpdate { get; set; }

        [Hidden()]
        public Int32 BuatOleh { get; set; }
    }
}
