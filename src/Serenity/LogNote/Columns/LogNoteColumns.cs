/*
 * Grid column layout for the "LogNote.LogNote" columns script, listed in display order; CheckNames
 * requires each property name to match a LogNoteRow property, so a rename must be made on both
 * sides together.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LogNote.Columns
{
    [ColumnsScript("LogNote.LogNote"), BasedOnRow(typeof(LogNoteRow), CheckNames = true)]
    public class LogNoteColumns
    {
        [DisplayName("Db.Shared.RecordId"), HeaderCssClass("text-end"), AlignRight, Hidden]
        public Int32 Id { get; set; }

        /// <summary>
        /// Shows the date with its time, can be quick-filtered, and opens the edit dialog when
        /// clicked.
        /// </summary>
        [Klien.TglFormatter(WithTime = true), Width(134), QuickFilter, EditLink]
        public DateTime Tgl { get; set; }

        [Width(100)]
        public Int32 UserId { get; set; }

        [Width(150)]
        public String NmMenu { get; set; }

        [Width(250)]
        public String Aktivitas { get; set; }

        [Width(500)]
        public String Comment { get; set; }

        public String Alasan { get; set; }
    }
}
