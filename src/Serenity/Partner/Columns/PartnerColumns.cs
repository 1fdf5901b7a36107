/*
 * Defines the grid columns for the partner list, checked against PartnerRow property names. It is
 * also the column set that the controller passes to the Excel exporter.
 */
namespace Serenity.Partner.Columns
{
    using Serenity.ComponentModel;
    using System;

    [ColumnsScript("ENotaris.Partner"), BasedOnRow(typeof(PartnerRow), CheckNames = true)]
    public class PartnerColumns
    {
        /// <summary>
        /// The grid sorts on Id descending by default, even though the column itself stays hidden.
        /// </summary>
        [EditLink, Width(40), AlignRight, HeaderCssClass("text-end"), SortOrder(1, true), Hidden]
        public Int32 Id { get; set; }

        [EditLink, Width(280)]
        public String DisplayNm { get; set; }
        
        [Width(170), QuickFilter]
        public String Provinsi { get; set; }
        
        public String NoTelp { get; set; }

        public String Email { get; set; }
        
        public String NmPic { get; set; }
        
        public String NoPic { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public Int32 BuatOleh { get; set; }
    }
}
