namespace Serenity.Template.Forms
{
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    /// <summary>
    /// CheckNames makes every property here match a TemplateRow property name. A rename on either
    /// side must be mirrored on the other.
    /// </summary>
    [FormScript("ENotaris.Template")]
    [BasedOnRow(typeof(TemplateRow), CheckNames = true)]
    public class TemplateForm
    {
        /// <summary>
        /// An int here, while the row exposes the JenisAktaEnum stored as an int.
        /// </summary>
        public int JenisAkta { get; set; }
        public string NmDokumen { get; set; }
        [HelpPopover("User yang dapat mengakses",title:null,trigger:"hover",placement:"caption",html:false)]
        public string UserAkses { get; set; }
        public string File { get; set; }
        /// <summary>
        /// These hidden fields still go to the server; the save handler sets them on create.
        /// </summary>
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden,CustomDateTimeEditor]
        public DateTime TglBuat { get; set; }
        [Hidden, CustomDateTimeEditor]
        public DateTime TglUpdate { get; set; }
        
    }
}
