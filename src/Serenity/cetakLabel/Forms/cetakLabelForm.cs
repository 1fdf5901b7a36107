/*
 * Form script "eNotaris.cetakLabelForm" with three enum dropdowns: a paper choice and two more
 * choices drawn from separate enums.
 */
using Serenity.ComponentModel;
using System.ComponentModel;
using System.Web;
using Serenity.Web.Modules.eNotaris;

namespace Serenity.cetakLabel.Forms
{
    [FormScript("eNotaris.cetakLabelForm")]
    public class cetakLabelForm
    {
        [DisplayName("Pilih Kertas")]
        [EnumEditor()]
        public Web.Modules.eNotaris.cetakLabelEnum.cetakLabelEnum PilihKertas { get; set; }

        [DisplayName("Pilih Baris")]
        [EnumEditor()]
        public Web.Modules.eNotaris.cetakLabelEnum.cetakLabelModelEnumP PilihModelP { get; set; }

        /// <summary>
        /// This has the same label as PilihModelP; the two differ only in their enum types and
        /// property names.
        /// </summary>
        [DisplayName("Pilih Baris")]
        [EnumEditor()]
        public Web.Modules.eNotaris.cetakLabelEnum.cetakLabelModelEnumL PilihModelL { get; set; }
    }
}
