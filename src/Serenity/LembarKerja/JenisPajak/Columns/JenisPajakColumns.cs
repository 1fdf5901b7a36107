/*
 * Defines the grid columns for tax types. CheckNames makes Serenity check each property name
 * against a JenisPajakRow field, and the identifier column stays hidden.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisPajak.Columns
{
    [ColumnsScript("JenisPajak.JenisPajak"), BasedOnRow(typeof(JenisPajakRow), CheckNames = true)]
    public class JenisPajakColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public Int32 Id { get; set; }
        [EditLink, Width(500)]
        public String NmPajak { get; set; }
    }
}
