using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.SelesaiEnum
{
    /// <summary>
    /// Stored as a boolean: 0 not done, 1 done.
    /// </summary>
    [EnumKey("eNotaris.SelesaiEnum")]
    public enum SelesaiEnum
    {
        [Description("Belum Selesai")]
        BelumSelesai = 0,

        [Description("Selesai")]
        Selesai = 1
    }
}
