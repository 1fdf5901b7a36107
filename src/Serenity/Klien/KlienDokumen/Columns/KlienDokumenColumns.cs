/*
 * Defines the KlienDokumen grid columns, checked by name against FilesRow rather than a local row.
 * A hidden Id and NmFile both open the editor, followed by Path, IdJenisFile and Catatan.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Klien.KlienDokumen.Columns
{
    [ColumnsScript("ENotaris.KlienDokumen")]
    [BasedOnRow(typeof(SerenityInduk.ENotaris.FilesRow), CheckNames = true)]
    public class KlienDokumenColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public int Id { get; set; }
        [EditLink]
        public string NmFile { get; set; }
        public string Path { get; set; }
        public int IdJenisFile { get; set; }
        public string Catatan { get; set; }
    }
}
