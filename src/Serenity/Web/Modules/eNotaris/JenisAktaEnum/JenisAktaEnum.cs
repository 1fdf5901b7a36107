using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.JenisAktaEnum
{
    /// <summary>
    /// The deed kind a template is for, numbered as in MenuAktaEnum.
    /// </summary>
    [EnumKey("eNotaris.JenisAktaEnum")]
    public enum JenisAktaEnum
    {
        [Description("Akta PPAT")]
        AktaPpat = 0,

        [Description("PPAT Luar Wilayah")]
        PpatLuarWilayah = 1,

        [Description("Akta Notaris")]
        AktaNotaris = 2,

        [Description("Notaris Lain")]
        NotarisLain = 3,

        [Description("Legalisasi")]
        Legalisasi = 4,

        [Description("Waarmerking")]
        Waarmerking = 5
    }
}
