/*
 * The "ENotaris.Provinsi" form shows only the Provinsi name, read-only, so the dialog displays a
 * province without letting it be changed.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;
    
    [FormScript("ENotaris.Provinsi")]
    [BasedOnRow(typeof(Serenity.Klien.Provinsi.ProvinsiRow), CheckNames = true)]
    public class ProvinsiForm
    {
        [ReadOnly(true)]
        public String Provinsi { get; set; }
    }
}
