/*
 * View-only dialog layout for log entries, since every field is read-only.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.LogNote.Forms
{
    [FormScript("LogNote.LogNote"), BasedOnRow(typeof(LogNoteRow), CheckNames = true)]
    public class LogNoteForm
    {
        /// <summary>
        /// HalfWidth with UntilNext puts this field and the ones after it at half width until
        /// Aktivitas, whose FullWidth ends the run.
        /// </summary>
        [Klien.CustomDateTimeEditor, ReadOnly(true), HalfWidth(UntilNext =true)]
        [DateTimeFormatter]
        public DateTime Tgl { get; set; }
        [ReadOnly(true)]
        public Int32 UserId { get; set; }
        [ReadOnly(true), FullWidth]
        public string Aktivitas { get; set; }
        [HtmlNoteContentEditor(Rows = 3), ReadOnly(true)]
        public string Comment { get; set; }
        [TextAreaEditor(Rows = 2), ReadOnly(true)]
        public string Alasan { get; set; }
    }
}
