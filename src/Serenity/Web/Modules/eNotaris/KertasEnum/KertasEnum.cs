using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Web.Modules.eNotaris.KertasEnum
{
    /// <summary>
    /// Paper size of the printed invoice and receipt: Portrait prints on A4, Landscape on A5.
    /// </summary>
    [EnumKey("eNotaris.KertasEnum")]
    public enum KertasEnum
    {
        [Description("A4")]
        Portrait = 0,

        [Description("A5")]
        Landscape = 1
    }

    /// <summary>
    /// Layout of the page within the chosen paper size.
    /// </summary>
    [EnumKey("eNotaris.ModelKertasEnum")]
    public enum ModelKertasEnum
    {
        [Description("Portrait")]
        ModelPortrait = 0,

        [Description("Landscape")]
        ModelLandscape = 1
    }
}
