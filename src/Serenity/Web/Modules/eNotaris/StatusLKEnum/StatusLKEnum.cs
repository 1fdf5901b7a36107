/*
 * Declares a Serenity enum registered under the key "eNotaris.StatusLKEnum", with five status
 * values, each carrying a Description attribute.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.StatusLKEnum
{
    /// <summary>
    /// Work order status; the dashboard counts these values.
    /// </summary>
    [EnumKey("eNotaris.StatusLKEnum")]
    public enum StatusLKEnum
    {
        /// <summary>
        /// The integer values are set explicitly, so each member keeps its number even if members
        /// are reordered.
        /// </summary>
        [Description("Draft")]
        Draft = 0,

        [Description("Menunggu")]
        Menunggu = 1,

        [Description("Aktif")]
        Aktif = 2,

        [Description("Selesai")]
        Selesai = 3,

        [Description("Batal")]
        Batal = 4
    }
}
