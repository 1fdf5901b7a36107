/*
 * Defines the grid columns for file records (FilesRow). Both Id and NmFile open the edit dialog,
 * and Id is right-aligned.
 */
using Serenity.ComponentModel;
using System.ComponentModel;
using SerenityInduk.ENotaris;

namespace Serenity.LembarKerja.LembarKerjaDokumen.Columns
{
    [ColumnsScript("ENotaris.FilesCustom")]
    [BasedOnRow(typeof(FilesRow), CheckNames = true)]
    public class LembarkerjaDokumenColumns
    {
        [DisplayName("Db.Shared.RecordId"), EditLink, AlignRight, HeaderCssClass("text-end")]
        public int Id { get; set; }
        [EditLink]
        public string NmFile { get; set; }
        public string Path { get; set; }
        public int IdJenisFile { get; set; }
        public string Catatan { get; set; }

    }
}
