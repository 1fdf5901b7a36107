/*
 * Defines the grid and export columns for KelengkapanDokumenRow, published under
 * ENotaris.KelengkapanDokumen. CheckNames requires each property name to match a field of the row.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.KelengkapanDokumen.Columns
{
    [ColumnsScript("ENotaris.KelengkapanDokumen")]
    [BasedOnRow(typeof(KelengkapanDokumenRow), CheckNames = true)]
    public class KelengkapanDokumenColumns
    {
        /// <summary>
        /// Id stays hidden, while Dokumen is the visible link that opens the record for editing.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end"), Hidden]
        public Int32 Id { get; set; }

        [EditLink]
        public String Dokumen { get; set; }

        [Width(110)]
        public DateTime Diserahkan { get; set; }

        public String Penerima { get; set; }

        public DateTime Diambil { get; set; }

        public String Pengambil { get; set; }

        /// <summary>
        /// The columns marked Hidden from here on are left out of the grid by default.
        /// </summary>
        [Hidden]
        public String Catatan { get; set; }

        [Hidden]
        public Int32 Status { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public Int32 DiBuat { get; set; }
    }
}
