using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.MenuLaporanEnum
{
    /// <summary>
    /// The report lists: the six deed menus as in MenuAktaEnum, then processes, taxes and letters.
    /// </summary>
    [EnumKey("eNotaris.MenuLaporanEnum")]
    public enum MenuLaporanEnum
    {
        [Description("Akta PPAT")]
        AktaPpat = 0,

        [Description("PPAT Luar Wilayah")]
        PpatLuarWilayah = 1,

        [Description("Akta Notaris")]
        AktaNotaris = 2,

        [Description("Notaris Lain")]
        NotarisLain = 3,

        [Description("Legalisasi")]
        Legalisasi = 4,

        [Description("Waarmerking")]
        Waarmerking = 5,

        [Description("Proses Lainnya")]
        ProsesLainnya = 6,

        [Description("Pajak Titipan")]
        PajakTitipan = 7,

        [Description("Surat Keluar")]
        SuratKeluar = 8
    }
}
