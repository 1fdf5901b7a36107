/*
 * Builds the "ENotaris.KasBank" form from KasBankRow: five visible fields, with DisplayNm and Id
 * hidden at the end. NmAkun is a field here, though the KasBank grid column set leaves it out.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [FormScript("ENotaris.KasBank"), BasedOnRow(typeof(KasBankRow), CheckNames = true)]
    public class KasBankForm
    {
        public Int32 JenisBank { get; set; }
        public String NmAkun { get; set; }
        public String AtasNm { get; set; }
        public String NoRek { get; set; }
        public String Cabang { get; set; }

        [Hidden]
        public String DisplayNm { get; set; }
        [Hidden]
        public Int32 Id { get; set; }

    }
}
