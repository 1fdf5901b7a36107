/*
 * Defines the JenisSertifTanah grid columns: a hidden, right-aligned Id and a 500-pixel-wide
 * NmSertif, both opening the editor when clicked.
 */
namespace Serenity.LembarKerja.JenisSertifTanah.Columns
{
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;

    [ColumnsScript("JenisSertifTanah.JenisSertifTanah")]
    [BasedOnRow(typeof(JenisSertifTanahRow), CheckNames = true)]
    public class JenisSertifTanahColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public Int32 Id { get; set; }

        [EditLink, Width(500)]
        public String NmSertif { get; set; }
    }
}
