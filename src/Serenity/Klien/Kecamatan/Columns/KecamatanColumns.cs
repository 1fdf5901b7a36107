/*
 * Defines the Kecamatan grid columns, checked by name against KecamatanRow. The right-aligned id
 * and NamaKecamatan both open the editor. They are followed by NamaAlt, and by IdKabKota and
 * IdProvinsi, each next to its stored name.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.Klien.Kecamatan.Columns
{
    [ColumnsScript("ENotaris.Kecamatan")]
    [BasedOnRow(typeof(KecamatanRow), CheckNames = true)]
    public class KecamatanColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
        public Int32 Id { get; set; }
        [EditLink]
        public string NamaKecamatan { get; set; }
        public string NamaAlt { get; set; }
        public Int32 IdKabKota { get; set; }
        public string NamaKabKota { get; set; }
        public Int32 IdProvinsi { get; set; }
        public string NamaProvinsi { get; set; }
    }
}
