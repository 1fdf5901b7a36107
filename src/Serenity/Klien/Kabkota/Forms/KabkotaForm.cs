/*
 * Defines the Kabkota edit form, which shows only the KabKota name and keeps it read-only.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Klien.Kabkota.Forms
{
    [FormScript("ENotaris.Kabkota")]
    [BasedOnRow(typeof(KabkotaRow), CheckNames = true)]
    public class KabkotaForm
    {
        [ReadOnly(true)]
        public string KabKota { get; set; }
    }
}
