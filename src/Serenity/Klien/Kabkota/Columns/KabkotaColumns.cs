/*
 * Declares the grid columns for Kabkota rows, checked by name against KabkotaRow; the Kode column
 * opens the editor but starts hidden.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.Klien.Kabkota.Columns
{
    [ColumnsScript("ENotaris.Kabkota")]
    [BasedOnRow(typeof(KabkotaRow), CheckNames = true)]
    public class KabkotaColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public Int32 Kode { get; set; }

        [EditLink, Width(500)]
        public string KabKota { get; set; }
    }
}
