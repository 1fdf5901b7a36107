/*
 * Grid columns for the "ENotaris.Provinsi" list. CheckNames requires each property to match a
 * ProvinsiRow field, and Kode stays hidden while Provinsi opens the editor.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi.Columns
{
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;
    
    [ColumnsScript("ENotaris.Provinsi")]
    [BasedOnRow(typeof(Serenity.Klien.Provinsi.ProvinsiRow), CheckNames = true)]
    public class ProvinsiColumns
    {
        [EditLink,DisplayName("Db.Shared.RecordId"), Hidden, AlignRight, HeaderCssClass("text-end")]
        public int Kode { get; set; }

        [EditLink]
        [Width(500)]
        public String Provinsi { get; set; }
    }
}
