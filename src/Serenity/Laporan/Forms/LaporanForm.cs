/*
 * Form script "ENotaris.Laporan": an unlabeled, half-width enum picker for the report menu, plus
 * two hidden string fields kept on the client form.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using System.Web;

namespace Serenity.Laporan.Forms
{
    [FormScript("ENotaris.Laporan")]
    public class LaporanForm
    {
        [DisplayName("")]
        [LabelWidth(0), EnumEditor(), Placeholder("Pilih Menu Laporan"), HalfWidth(),CssClass("mb-3")]
        public Web.Modules.eNotaris.MenuLaporanEnum.MenuLaporanEnum PilihMenu { get; set; }

        [DisplayName("a"), Hidden()]
        public String grid1 { get; set; }

        /// <summary>
        /// Starts a new form category just before this hidden field.
        /// </summary>
        [Category("-")]
        [DisplayName("a"), Hidden()]
        public String grid { get; set; }
    }
}
