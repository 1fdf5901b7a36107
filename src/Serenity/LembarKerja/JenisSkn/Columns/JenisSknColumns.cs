/*
 * Defines the grid columns for the Jenis Skn list and the column set for its Excel export. Names
 * are checked against JenisSknRow, and NmSkn is 500 pixels wide.
 */
namespace Serenity.LembarKerja.JenisSkn.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;

    [ColumnsScript("JenisSkn.JenisSkn")]
    [BasedOnRow(typeof(JenisSknRow), CheckNames = true)]
    public class JenisSknColumns
    {
        /// <summary>
        /// Hidden takes Id out of the grid, but EditLink keeps it set up as an editor link.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
        [Hidden]
        public Int32 Id { get; set; }
        [EditLink, Width(500)]
        public String NmSkn { get; set; }
    }
}
