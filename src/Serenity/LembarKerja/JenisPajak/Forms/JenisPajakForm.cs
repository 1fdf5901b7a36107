/*
 * Defines the tax type edit form, which shows only the tax name field.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.JenisPajak.Forms
{
    [FormScript("JenisPajak.JenisPajak"), BasedOnRow(typeof(JenisPajakRow), CheckNames = true)]
    public class JenisPajakForm
    {
        public string NmPajak { get; set; }
    }

}
