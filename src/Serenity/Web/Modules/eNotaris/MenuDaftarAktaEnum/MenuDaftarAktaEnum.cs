/*
 * Registers MenuDaftarAktaEnum under the client key eNotaris.MenuDaftarAktaEnum, with each
 * Description used as the label for its value.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.MenuDaftarAktaEnum
{
    /// <summary>
    /// The deed lists, numbered as in MenuAktaEnum.
    /// </summary>
    [EnumKey("eNotaris.MenuDaftarAktaEnum")]
    public enum MenuDaftarAktaEnum
    {
        /// <summary>
        /// The values are explicit, from 0 to 5, so reordering the members does not change the
        /// number each one stands for.
        /// </summary>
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
