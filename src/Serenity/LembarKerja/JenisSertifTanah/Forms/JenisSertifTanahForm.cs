/*
 * Defines the JenisSertifTanah edit form with NmSertif as its only field, checked against
 * JenisSertifTanahRow's property names.
 */
namespace Serenity.LembarKerja.JenisSertifTanah.Forms
{
    using Serenity.ComponentModel;
    using System;

    [FormScript("JenisSertifTanah.JenisSertifTanah")]
    [BasedOnRow(typeof(JenisSertifTanahRow), CheckNames = true)]
    public class JenisSertifTanahForm
    {
        public String NmSertif { get; set; }
    }
}
