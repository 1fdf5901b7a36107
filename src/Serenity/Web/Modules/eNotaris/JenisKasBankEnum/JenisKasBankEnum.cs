using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.JenisKasBankEnum
{
    /// <summary>
    /// Bank accounts get a display name built from the account details; cash accounts use the
    /// account name alone.
    /// </summary>
    [EnumKey("eNotaris.JenisKasBankEnum")]
    public enum JenisKasBankEnum
    {
        [Description("Kas")]
        Kas = 0,

        [Description("Bank")]
        Bank = 1
    }
}
