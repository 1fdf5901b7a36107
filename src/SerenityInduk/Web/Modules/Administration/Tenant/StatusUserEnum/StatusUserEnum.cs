/*
 * Defines a two-member status enum, 0 and 1; UserPasswordValidator refuses a login whose Status
 * equals Blokir.
 */
using Serenity.ComponentModel;
using System.ComponentModel;


namespace SerenityInduk.Web.Modules.Administration.Tenant.StatusUserEnum
{
    [EnumKey("eNotaris.StatusUserEnum")]
    public enum StatusUserEnum
    {
        [Description("Aktif")]
        Aktif = 0,

        [Description("Blokir")]
        Blokir = 1

    }
}
