/*
 * Defines the edit dialog for ENotaris.KlienPerusahaan, with each property checked by name against
 * KlienPerusahaanRow. The visible fields are laid out in half width. The audit fields sit hidden
 * and read-only because the save handler fills them.
 */
using Serenity.ComponentModel;
using Serenity.Web;
using System.ComponentModel;
using System;

namespace Serenity.Klien.KlienPerusahaan.Forms
{
    [FormScript("ENotaris.KlienPerusahaan")]
    [BasedOnRow(typeof(KlienPerusahaanRow), CheckNames = true)]
    public class KlienPerusahaanForm
    {
        /// <summary>
        /// UntilNext extends half width from this field to the fields that follow, so they pair up
        /// two per row.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public Int32 JenisLembaga { get; set; }
        [DisplayName("Nama Lembaga")]
        public String NmLembaga { get; set; }
      
        public String Email { get; set; }
        public String NoTelp { get; set; }
        /// <summary>
        /// The popover repeats the row's hint so users see it on the field itself.
        /// </summary>
        [HelpPopover("Nama Person In Charge (Nama Penanggung Jawab )")]
        public String PersonInChange { get; set; }
        public String MobilePhone { get; set; }
        /// <summary>
        /// Category "Lainnya" starts a separate group that holds only hidden audit fields.
        /// </summary>
        [Category("Lainnya"), Hidden, ReadOnly(true), CustomDateTimeEditor()]
        public DateTime TglBuat { get; set; }

        [Hidden, ReadOnly(true), CustomDateTimeEditor()]
        public DateTime TglUpdate { get; set; }

        [Hidden, ReadOnly(true)]
        public Int32 BuatOleh { get; set; }

        [Hidden, ReadOnly(true)]
        public Int32 UpdateOleh { get; set; }

       

    }
}
