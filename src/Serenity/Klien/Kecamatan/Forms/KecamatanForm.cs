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
        /// The row's Id has no Identity, so a new row takes its Id from the form; Updatable(false)
        /// keeps the key from being edited once saved.
        /// </summary>
        [Updatable(false)]
        public Int32 Id { get; set; }
        public string NamaKecamatan { get; set; }
        public string NamaAlt { get; set; }
        public Int32 IdKabKota { get; set; }
        public string NamaKabKota { get; set; }
        public Int32 IdProvinsi { get; set; }
        public string NamaProvinsi { get; set; }
    }
}
