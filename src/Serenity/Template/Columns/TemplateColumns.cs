/*
 * Defines the ENotaris.Template grid columns, which are checked by name against TemplateRow. Id
 * stays hidden but still acts as an edit link. NmDokumen and JenisAkta also open the editor, and
 * the audit fields are hidden by default.
 */
using Serenity.ComponentModel;
using Serenity.Web;
using System;
using System.ComponentModel;

namespace Serenity.Template.Columns
{
    [ColumnsScript("ENotaris.Template")]
    [BasedOnRow(typeof(TemplateRow), CheckNames = true)]
    public class TemplateColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Width(40), SortOrder(1), Hidden]
        public Int32 Id { get; set; }
        [EditLink, Width(130)]
        public String NmDokumen { get; set; }
        [EditLink, Width(120)]
        public Int32 JenisAkta { get; set; }
        public String File { get; set; }
        public String UserAkses { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
    }
}
