/*
 * Defines the columns of the document type grid, which the Excel export also uses; CheckNames
 * makes each property name match a field of the row.
 */
namespace Serenity.Klien.JenisDokumen.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("ENotaris.JenisDokumen")]
[BasedOnRow(typeof(JenisDokumenRow), CheckNames = true)]
public class JenisDokumenColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
    public Int32 Id { get; set; }
    [EditLink]
    public String NmDok { get; set; }
    public Int32 BuatOleh { get; set; }
    public DateTime TglBuat { get; set; }
    public DateTime TglUpdate { get; set; }
}
