/*
 * Defines a two-member enum under an EnumKey, storing Tidak as 0 and Iya as 1.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.yaTidakEnum
{
    [EnumKey("eNotaris.yaTidakEnum")]
    public enum yaTidakEnum
    {
        [Description("Tidak")]
        Tidak = 0,

        [Description("Iya")]
        Iya = 1
    }
}
