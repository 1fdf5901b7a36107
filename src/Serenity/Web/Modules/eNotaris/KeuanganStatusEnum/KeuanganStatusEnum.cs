using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.KeuanganStatusEnum
{
    /// <summary>
    /// Stored in keuangan.DK; zero is not a valid kind.
    /// </summary>
    [EnumKey("eNotaris.KeuanganStatusEnum")]
    public enum KeuanganStatusEnum
    {
        [Description("Tagihan")]
        Tagihan = 1,

        [Description("Bayar")]
        Bayar = 2,

        [Description("Penghapusan Piutang")]
        HapusPiutang = 3
    }
}
