/*
 * Defines a four-member status enum numbered 0 to 3 under an EnumKey; each Description supplies
 * the display text, which differs from the member name.
 */
using Serenity.ComponentModel;
using System.ComponentModel;


namespace SerenityInduk.Web.Modules.Administration.Tenant.StatusTenantEnum
{
    [EnumKey("eNotaris.StatusTenantEnum")]
    public enum StatusTenantEnum
    {
        [Description("Active")]
        AKtif = 0,

        [Description("Demo")]
        Demo = 1,

        [Description("Suspend")]
        Suspend = 2,

        [Description("Unsubscribe")]
        BerhentiBerlangganan = 3

    }
}
