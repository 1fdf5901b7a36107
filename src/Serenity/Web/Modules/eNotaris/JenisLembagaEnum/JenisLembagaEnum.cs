using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.JenisLembagaEnum
{
    /// <summary>
    /// Values equal TypeKlienEnum's, because the work order form cascades companies on
    /// JenisLembaga equal to TypeKlien.
    /// </summary>
    [EnumKey("eNotaris.JenisLembagaEnum")]
    public enum JenisLembagaEnum
    {
        [Description("Agent Property")]
        AgentProperty = 0,

        [Description("Developer")]
        Developer = 1,

        [Description("Perusahaan Swasta")]
        PerusahaanSwasta = 2,

        [Description("Pemerintah")]
        Pemerintah = 3
    }
}
