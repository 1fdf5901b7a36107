/*
 * Registers the four period choices under the key eNotaris.MonitoringEnum. Each is labelled by its
 * Description and numbered explicitly from 0.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.MonitoringEnum
{
    /// <summary>
    /// The period the monitoring screens show first.
    /// </summary>
    [EnumKey("eNotaris.MonitoringEnum")]
    public enum MonitoringEnum
    {
        [Description("Hari Ini")]
        HariIni = 0,

        [Description("Minggu Ini")]
        MingguIni = 1,

        [Description("Bulan Ini")]
        BulanIni = 2,

        [Description("Tahun Ini")]
        TahunIni = 3
    }
}
