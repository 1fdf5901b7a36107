/*
 * Declares three enums registered under EnumKeys: an orientation choice, Portrait 0 and Landscape
 * 1, and two model lists whose Description texts are simply their numbers.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.cetakLabelEnum
{
    [EnumKey("eNotaris.cetakLabelEnum")]
    public enum cetakLabelEnum
    {
        [Description("Portrait")]
        Portrait = 0,

        [Description("Landscape")]
        Landscape = 1
    }

    /// <summary>
    /// Model list with four members numbered 1 to 4, so a stored 0 matches no member.
    /// </summary>
    [EnumKey("eNotaris.cetakLabelModelEnumP")]
    public enum cetakLabelModelEnumP
    {
        [Description("1")]
        Model1 = 1,

        [Description("2")]
        Model2 = 2,

        [Description("3")]
        Model3 = 3,

        [Description("4")]
        Model4 = 4
    }

    /// <summary>
    /// Model list with seven members numbered 1 to 7; it shares member names with the four-member
    /// list, but its EnumKey is different.
    /// </summary>
    [EnumKey("eNotaris.cetakLabelModelEnumL")]
    public enum cetakLabelModelEnumL
    {
        [Description("1")]
        Model1 = 1,

        [Description("2")]
        Model2 = 2,

        [Description("3")]
        Model3 = 3,

        [Description("4")]
        Model4 = 4,

        [Description("5")]
        Model5 = 5,

        [Description("6")]
        Model6 = 6,

        [Description("7")]
        Model7 = 7
    }
}
