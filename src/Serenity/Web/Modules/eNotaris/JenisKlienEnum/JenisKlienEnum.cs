using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.JenisKlienEnum
{
    /// <summary>
    /// Stored in klien.JenisKlien; the dashboards count 0 as pribadi, 1 as bank/leasing and 2 as
    /// perusahaan, so never renumber them.
    /// </summary>
    [EnumKey("eNotaris.JenisKlienEnum")]
    public enum JenisKlienEnum
    {
        [Description("Pribadi")]
        Pribadi = 0,

        [Description("Bank/Leasing")]
        BankLeasing = 1,

        [Description("Perusahaan")]
        Perusahaan = 2
    }
}
