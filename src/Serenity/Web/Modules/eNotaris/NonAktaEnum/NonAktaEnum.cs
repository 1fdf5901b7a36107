using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.NonAktaEnum
{
    /// <summary>
    /// The work a work order may need without a deed, numbered after MenuAktaEnum's deeds.
    /// </summary>
    [EnumKey("eNotaris.NonAktaEnum")]
    public enum NonAktaEnum
    {
        [Description("Legalisasi")]
        Legalisasi = 4,

        [Description("Waarmerking")]
        Waarmerking = 5,

        [Description("Proses Lainnya")]
        ProsesLainnya = 6
    }
}
