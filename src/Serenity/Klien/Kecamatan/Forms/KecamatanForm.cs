using Serenity.ComponentModel;
using System;

namespace Serenity.Klien.Kecamatan.Forms
{
    /// <summary>
    /// Generates the editor form "ENotaris.Kecamatan". CheckNames makes each property match a
    /// KecamatanRow field.
    /// </summary>
    [FormScript("ENotaris.Kecamatan")]
    [BasedOnRow(typeof(KecamatanRow), CheckNames = true)]
    public class KecamatanForm
    {
        /// <summary>
        /// There is no Id field here, so the form never edits the key.
        /// </summary>
        public string NamaKecamatan { get; set; }
        public string NamaAlt { get; set; }
        public Int32 IdKabKota { get; set; }
        public string NamaKabKota { get; set; }
        public Int32 IdProvinsi { get; set; }
        public string NamaProvinsi { get; set; }
    }
}
