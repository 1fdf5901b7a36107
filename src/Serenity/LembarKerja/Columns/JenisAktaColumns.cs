/*
 * Defines the grid columns registered under the "ENotaris.JenisAkta" script key for JenisAktaRow.
 * Because CheckNames is on, every property name here must match a field of that row, and the order
 * of the properties sets the order of the columns.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.JenisAkta"), BasedOnRow(typeof(JenisAktaRow), CheckNames = true)]
    public class JenisAktaColumns
    {
        
        [DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end"), EditLink, Hidden]
        public Int32 Id { get; set; }


        [Width(196), EditLink]
        public Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum TypeAkta { get; set; }

        [Width(275), EditLink]
        public String NmAkta { get; set; }

        /// <summary>
        /// The four audit columns stay in the column set but start hidden, so they are not shown
        /// when the grid opens.
        /// </summary>
        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public int UpdateOleh { get; set; }

    }
}
