using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.JenisPekerjaanEnum
{
    /// <summary>
    /// Chooses whether AktaDibutuhkan or JenisNonAkta applies to a work order.
    /// </summary>
    [EnumKey("eNotaris.JenisPekerjaanEnum")]
    public enum JenisPekerjaanEnum
    {
        [Description("Akta")]
        Akta = 0,

        [Description("Non Akta")]
        NonAkta = 1
    }
}
