using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.MenuAktaEnum
{
    /// <summary>
    /// The deed menus; the values are the FilterValue of the work order's deed lists, so never
    /// renumber them.
    /// </summary>
    [EnumKey("eNotaris.MenuAktaEnum")]
    public enum MenuAktaEnum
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
