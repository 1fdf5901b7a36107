/*
 * Defines a three-member enum registered under an EnumKey with Description display texts;
 * numbering starts at 1, so a stored 0 matches no member.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.TimezoneEnum
{
    [EnumKey("eNotaris.TimezoneEnum")]
    public enum TimezoneEnum
    {
        [Description("WIB (Waktu Indonesia Barat)")]
        WIB = 1,

        [Description("WITA (Waktu Indonesia Tengah)")]
        WITA = 2,

        [Description("WIT (Waktu Indonesia Timur)")]
        WIT = 3,
    }
}
