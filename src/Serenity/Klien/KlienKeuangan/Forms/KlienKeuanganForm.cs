/*
 * Defines the editor dialog for a bank or leasing record, bound by name to KlienKeuanganRow. The
 * name, branch and cooperation agreement fields come first, followed by the marketing, ADK and
 * legal contact groups. Hidden, read-only audit fields at the end are set on the server by the
 * save handler.
 */
using Serenity.ComponentModel;
using Serenity.Web;
using System;
using System.ComponentModel;

namespace Serenity.Klien.KlienKeuangan.Forms
{
    [FormScript("ENotaris.KlienKeuangan")]
    [BasedOnRow(typeof(Serenity.Klien.KlienKeuangan.KlienKeuanganRow), CheckNames = true)]
    public class KlienKeuanganForm
    {
        /// <summary>
        /// UntilNext makes every following field half width until another HalfWidth attribute
        /// changes it.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NamaLk { get; set; }
        public String Cabang { get; set; }

        [HelpPopover("Nomor Perjanjian Kerja Sama dengan pihak Bank", null, HelpPopoverTypes.Trigger.Hover, null, HelpPopoverTypes.Position.Caption, false)]
        public String NomorPks { get; set; }
       
        [CustomDatePickerEditor]
        public DateTime TglBerakhir { get; set; }

        [Category("Bagian Marketing")]
        public String NmMarkerting { get; set; }
        public String PhoneMarketing { get; set; }
        [Category("Bagian ADK")]
        public String NmAdk { get; set; }
        public String PhoneAdk { get; set; }
        [Category("Bagian Legal")]
        public String NmLegal { get; set; }
        public String PhoneLegal { get; set; }

        /// <summary>
        /// These fields stay hidden and read-only because the save handler assigns them on the
        /// server.
        /// </summary>
        [Category("Lainnya")]
        [Hidden, ReadOnly(true)]
        [CustomDateTimeEditor]
        public DateTime TglBuat { get; set; }

        [Hidden, ReadOnly(true)]
        [CustomDateTimeEditor]
        public DateTime TglUpdate { get; set; }

        [Hidden, ReadOnly(true)]
        public int BuatOleh { get; set; }
        [Hidden, ReadOnly(true)]
        public int UpdateOleh { get; set; }
    }
}
