/*
 * Declares the edit form for document-completeness records: each property maps by name onto
 * KelengkapanDokumenRow, and the attributes set the editor and layout. Status here is a Boolean,
 * while the row stores it as Int32?.
 */
using Serenity.ComponentModel;
using System;
using Serenity.Klien;

namespace Serenity.LembarKerja.KelengkapanDokumen.Forms
{
    [FormScript("ENotaris.KelengkapanDokumen")]
    [BasedOnRow(typeof(KelengkapanDokumenRow), CheckNames = true)]
    public class KelengkapanDokumenForm
    {
        /// <summary>
        /// UntilNext makes every field from Dokumen onward half width until a later width
        /// attribute, so Catatan alone spans the full form.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String Dokumen { get; set; }
        [CustomDatePickerEditor]
        public DateTime Diserahkan { get; set; }
        public String Penerima { get; set; }
        [CustomDatePickerEditor]
        public DateTime Diambil { get; set; }
        public String Pengambil { get; set; }
        public Boolean Status { get; set; }
        [TextAreaEditor(Rows = 3), FullWidth]
        public String Catatan { get; set; }
    }
}
