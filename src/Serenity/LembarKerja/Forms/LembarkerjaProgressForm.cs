/*
 * Defines the "ENotaris.LembarkerjaProgress" form for a single progress step. Nama, TargetSelesai,
 * Selesai, Urutan and Catatan are editable, while JmlHr and IdLk are hidden.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;


    [FormScript("ENotaris.LembarkerjaProgress"), BasedOnRow(typeof(LembarkerjaProgressRow), CheckNames = true)]
    public class LembarkerjaProgressForm
    {

        public String Nama { get; set; }

        [Klien.CustomDatePickerEditor]
        public DateTime TargetSelesai { get; set; }

        [Hidden, HalfWidth]
        public Int32 JmlHr { get; set; }

        /// <summary>
        /// Selesai is declared as an int but is edited with BooleanEditor, so it appears as a
        /// checkbox.
        /// </summary>
        [BooleanEditor] 
        public int Selesai { get; set; }

        public int Urutan { get; set; }

        [TextAreaEditor(Rows = 2)]
        public String Catatan { get; set; }

        [Hidden]
        public Int32 IdLk { get; set; }

    }
}
