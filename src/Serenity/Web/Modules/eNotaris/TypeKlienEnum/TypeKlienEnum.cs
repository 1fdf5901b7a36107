/*
 * Defines a six-member enum registered under an EnumKey with Description texts; the order in which
 * members are declared differs from their numeric values, 0 to 5.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.TypeKlienEnum
{
    [EnumKey("eNotaris.TypeKlienEnum")]
    public enum TypeKlienEnum
    {
        /// <summary>
        /// Umum is declared first but stored as 5, and stored data depends on these numbers rather
        /// than on declaration order.
        /// </summary>
        [Description("Umum")]
        Umum = 5,

        [Description("Agent Property")]
        AgentProperty = 0,

        [Description("Bank/Leasing")]
        BankLeasing = 4,

        [Description("Developer")]
        Developer = 1,

        [Description("Perusahaan Swasta")]
        PerusahaanSwasta = 2,

        [Description("Pemerintah")]
        Pemerintah = 3
    }
}
