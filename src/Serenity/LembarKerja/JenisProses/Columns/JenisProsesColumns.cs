/*
 * Defines the grid columns for process types, which are checked by name against JenisProsesRow
 * fields. The id column is hidden, and both columns open the editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisProses.Columns
{
    [ColumnsScript("JenisProses.JenisProses"), BasedOnRow(typeof(JenisProsesRow), CheckNames = true)]
    public class JenisProsesColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public Int32 Id { get; set; }
        [EditLink, Width(500)]
        public String NmProses { get; set; }
    }
}
