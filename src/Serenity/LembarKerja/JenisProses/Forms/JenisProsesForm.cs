/*
 * Defines the JenisProses edit form, whose single field NmProses is checked against
 * JenisProsesRow's names.
 */
namespace Serenity.LembarKerja.JenisProses.Forms
{
    using Serenity.ComponentModel;
    using System;

    [FormScript("JenisProses.JenisProses")]
    [BasedOnRow(typeof(JenisProsesRow), CheckNames = true)]
    public class JenisProsesForm
    {
        public String NmProses { get; set; }
    }
}
