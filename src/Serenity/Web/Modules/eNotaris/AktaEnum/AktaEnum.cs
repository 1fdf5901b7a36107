using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.AktaEnum
{
    /// <summary>
    /// The deed kinds a work order may need, numbered as in MenuAktaEnum.
    /// </summary>
    [EnumKey("eNotaris.AktaEnum")]
    public enum AktaEnum
    {
        [Description("Akta PPAT")]
        AktaPpat = 0,

        [Description("PPAT Luar Wilayah")]
        PpatLuarWilayah = 1,

        [Description("Akta Notaris")]
        AktaNotaris = 2,

        [Description("Notaris Lain")]
        NotarisLain = 3
    }
}
