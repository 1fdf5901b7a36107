/*
 * Describes the client grid for the ENotaris.Klien script, with CheckNames making every property
 * match a KlienRow field. Attributes set width, visibility and default order.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.Klien.Columns
{
    [ColumnsScript("ENotaris.Klien")]
    [BasedOnRow(typeof(KlienRow), CheckNames = true)]
    public class KlienColumns
    {
        /// <summary>
        /// Id stays hidden but remains an edit link. Its descending sort makes higher Ids list
        /// first.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight(), HeaderCssClass("text-end"), Width(50), Hidden(), SortOrder(1, descending: true)]
        public Int32 Id { get; set; }
        [EditLink, Width(350)]
        public String DisplayName { get; set; }
        /// <summary>
        /// The caption "Kategori" overrides the row's caption for JenisKlien in this grid only.
        /// </summary>
        [Width(150), DisplayName("Kategori")]
        public Int32 JenisKlien { get; set; }
        [Width(160)]
        public String NoWa { get; set; }
        [Width(200)]
        public String Email { get; set; }
        [Width(200)]
        public String Provinsi { get; set; }
        [Width(200)]
        public String KabKota { get; set; }
        /// <summary>
        /// These hidden columns are defined but not shown when the grid first opens.
        /// </summary>
        [Hidden()]
        public String NoKtp { get; set; }
        [Hidden()]
        public String NoNpwp { get; set; }
        [Hidden()]
        public DateTime TglUpdate { get; set; }
        [Hidden()]
        public DateTime TglBuat { get; set; }
        [Hidden()]
        public Int32 BuatOleh { get; set; }
    }
}
