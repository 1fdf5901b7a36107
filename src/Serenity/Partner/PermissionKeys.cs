/*
 * Declares the Partner permission keys for the permission editor, grouped under the display name
 * "Partner".
 */
using System.ComponentModel;
using Serenity.ComponentModel;

namespace Serenity.Partner
{
    [NestedPermissionKeys, DisplayName("Partner")]
    public class PermissionKeys
    {
        public const string General = "";

        public class Partner
        {
            /// <summary>
            /// Holding Delete or Modify also grants View and General through these implicit
            /// permissions, so a user never needs View assigned separately.
            /// </summary>
            [ImplicitPermission(General)]
            [ImplicitPermission(View)]
            public const string Delete = "Partner:Delete";
            [Description("Create/Update")]
            [ImplicitPermission(General)]
            [ImplicitPermission(View)]
            public const string Modify = "Partner:Modify";

            public const string View = "Partner:View";
        }
    }
}
