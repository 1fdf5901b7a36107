/*
 * Lays out the "ENotaris.Keuangan" edit form: Tgl, Dk and Jmlh sit in half-width slots, and Uraian
 * is a two-row text area. JatuhTempo, BayarKe, IdLk, KlienId and Utama stay hidden.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;


    [FormScript("ENotaris.Keuangan"), BasedOnRow(typeof(KeuanganRow), CheckNames = true)]
    public class KeuanganForm
    {
        [Hidden]
        public Int32 Id { get; set; }

        [DefaultValue("now"), Klien.CustomDatePickerEditor, HalfWidth]
        public DateTime Tgl { get; set; }

        [EnumEditor, HalfWidth]
        public Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum Dk { get; set; }
        /// <summary>
        /// Jmlh accepts whole numbers only, capped at nineteen nines, a value that still fits the
        /// unsigned 64-bit literal.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999UL), HalfWidth]
        public String Jmlh { get; set; }

        [Hidden, Klien.CustomDatePickerEditor, HalfWidth]
        public DateTime JatuhTempo { get; set; }

        [Hidden]
        public int BayarKe { get; set; }

        [TextAreaEditor(Rows = 2)]
        public String Uraian { get; set; }

        [Hidden]
        public int IdLk { get; set; }
        [Hidden]
        public int KlienId { get; set; }

        [Hidden]
        public int Utama { get; set; }        

    }
}
