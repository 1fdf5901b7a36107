/*
 * Declares the Klien permission keys, grouped under the Klien display name. Granting Delete or
 * Modify also grants View through ImplicitPermission, while View stands alone.
 */
using System.ComponentModel;
using Serenity.ComponentModel;

namespace Serenity.Klien
{
    [DisplayName("Klien"), NestedPermissionKeys]
    public class PermissionKeys
    {
        [Description("[General]")]
        public const string General = "";

        public class Klien
        {
            [ImplicitPermission(""), ImplicitPermission("Klien:View")]
            public const string Delete = "Klien:Delete";
            public const string View = "Klien:View";
            [Description("Create/Update"), ImplicitPermission(""), ImplicitPermission("Klien:View")]
            public const string Modify = "Klien:Modify";
        }
    }
}
