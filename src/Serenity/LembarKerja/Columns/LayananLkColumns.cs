/*
 * Sets the "ENotaris.LayananLk" grid for LayananLkRow: Layanan opens the editor, TemplateForm goes
 * through a custom formatter, and Id and ListProses stay hidden.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.LayananLk"), BasedOnRow(typeof(LayananLkRow), CheckNames = true)]
    public class LayananLkColumns
    {
        
        [DisplayName("Db.Shared.RecordId"), AlignRight, Width(45), HeaderCssClass("text-end"), EditLink, Hidden]
        public Int32 Id { get; set; }


        [Width(210), EditLink]
        public String Layanan { get; set; }

        [Hidden]
        public String ListProses { get; set; }

        /// <summary>
        /// LayananLKformatter renders the template form id.
        /// </summary>
        [Width(190), LayananLKformatter]
        public Int32 TemplateForm { get; set; }

        /// <summary>
        /// JmlHr is right aligned but, unlike Id, gets no text-end header class.
        /// </summary>
        [AlignRight, Width(73)]
        public Int32 JmlHr { get; set; }

    }
}
