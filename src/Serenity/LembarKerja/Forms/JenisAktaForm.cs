/*
 * Sets up the "ENotaris.JenisAkta" edit form, where only TypeAkta and NmAkta are shown. TenantId
 * and the audit fields are hidden, and because CheckNames is on, each of them must exist on
 * JenisAktaRow.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [FormScript("ENotaris.JenisAkta"), BasedOnRow(typeof(JenisAktaRow), CheckNames = true)]
    public class JenisAktaForm
    {
        [Hidden]
        public int TenantId { get; set; }
        public Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum TypeAkta { get; set; }
        public String NmAkta { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public int UpdateOleh { get; set; }

    }
}
