/*
 * Declares the grid columns for JenisDokumenLk rows. CheckNames requires each property name to
 * match a field on JenisDokumenLkRow, and EditLink on Id and NmDok makes those cells open the
 * editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisDokumen.Columns
{
    [ColumnsScript("ENotaris.JenisDokumenLk")]
    [BasedOnRow(typeof(JenisDokumenLkRow), CheckNames = true)]
    public class JenisDokumenLkColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
        public Int32 Id { get; set; }
        [EditLink]
        public String NmDok { get; set; }
        public Int32 BuatOleh { get; set; }
        public DateTime TglBuat { get; set; }
        public DateTime TglUpdate { get; set; }
    }
}
