/*
 * Defines a four-member enum registered under an EnumKey; each member's Description attribute
 * supplies its display text, and the stored values run from 0 to 3.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.StatusPerkawinanEnum
{
    [EnumKey("eNotaris.StatusPerkawinanEnum")]
    public enum StatusPerkawinanEnum
    {
        [Description("Belum Menikah")]
        BelumMenikah = 0,

        [Description("Menikah")]
        Menikah = 1,

        [Description("Cerai Hidup")]
        CeraiHidup = 2,

        [Description("Cerai Mati")]
        CeraiMati = 3
    }
}
