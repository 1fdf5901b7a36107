/*
 * Declares the grid columns and Excel export layout for bank and leasing client records.
 * CheckNames compares them against KlienKeuanganRow by name, so every property here must match a
 * row field.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.Klien.KlienKeuangan.Columns
{
    [ColumnsScript("ENotaris.KlienKeuangan")]
    [BasedOnRow(typeof(Serenity.Klien.KlienKeuangan.KlienKeuanganRow), CheckNames = true)]
    public class KlienKeuanganColumns
    {
        /// <summary>
        /// Records sort newest first by this column. The id column is hidden, but it still opens
        /// the editor.
        /// </summary>
        [Width(50), AlignRight, HeaderCssClass("text-end"), SortOrder(1, descending: true), EditLink, Hidden, DisplayName("Db.Shared.RecordId")]
        public Int32 Id { get; set; }
        [EditLink]
        public String DisplayLk { get; set; }
        public String Cabang { get; set; }
        public String NomorPks { get; set; }
        public String NmMarkerting { get; set; }
        public String PhoneMarketing { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
    }
}
