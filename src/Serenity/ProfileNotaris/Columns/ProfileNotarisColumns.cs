/*
 * Defines the grid and export column layout for notary profiles. CheckNames = true requires each
 * property name to match a field of the row. The same type is passed to the Excel exporter in the
 * profile controller.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using MyRow = Serenity.ProfileNotaris.ProfileNotarisRow;

namespace Serenity.ProfileNotaris.Columns
{
    [BasedOnRow(typeof(MyRow), CheckNames = true), ColumnsScript("ENotaris.ProfileNotaris")]
    public class ProfileNotarisColumns
    {
        /// <summary>
        /// EditLink makes this column open the record's edit dialog. Its header is the localized
        /// text "Db.Shared.RecordId", not the property name.
        /// </summary>
        [EditLink, AlignRight,HeaderCssClass("text-end"),DisplayName("Db.Shared.RecordId")]
        public String NamaNotaris { get; set; }
        public String Pejabat { get; set; }
        public String Alamat { get; set; }
        public Int32 Provinsi { get; set; }
        public Int32 Kota { get; set; }
        public String NoTelepon { get; set; }
        public String NoFax { get; set; }
        public String Email { get; set; }
        public String SkNotaris { get; set; }
        public DateTime TglSkNotaris { get; set; }
        public String AreaKerjaNotaris { get; set; }
        public String Skppat { get; set; }
        public DateTime TglSkppat { get; set; }
        public String AreaKerjaPpat { get; set; }
    }
}
