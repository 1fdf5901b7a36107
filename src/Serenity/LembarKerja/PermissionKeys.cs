/*
 * Declares the permission key strings for the Lembar Kerja, ProfileNotaris and Keuangan areas.
 * They are grouped so the framework lists them as nested permission sets.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.LembarKerja
{
    [NestedPermissionKeys, DisplayName("Lembar Kerja")]
    public class PermissionKeys
    {
        [Description("[General]")]
        public const string General = "";
        [Description("Laporan")]
        public const string Laporan = "Laporan";

        /// <summary>
        /// These strings must match those used in row permission attributes, such as LayananLkRow's
        /// Lembar Kerja:View, Modify and Delete.
        /// </summary>
        public class LembarKerja
        {
            /// <summary>
            /// Granting Delete also grants the listed implicit keys, including View, so a user who
            /// can delete can still read the records.
            /// </summary>
            [ImplicitPermission(""), ImplicitPermission("Lembar Kerja:View")]
            public const string Delete = "Lembar Kerja:Delete";
            [Description("Create/Update"), ImplicitPermission(""), ImplicitPermission("Lembar Kerja:View")]
            public const string Modify = "Lembar Kerja:Modify";
            public const string View = "Lembar Kerja:View";
        }

        public class Profile_Notaris
        {
            [ImplicitPermission(""), ImplicitPermission("ProfileNotaris:View")]
            public const string Delete = "ProfileNotaris:Delete";
            [Description("Create/Update"), ImplicitPermission(""), ImplicitPermission("ProfileNotaris:View")]
            public const string Modify = "ProfileNotaris:Modify";
            public const string View = "ProfileNotaris:View";
        }

        /// <summary>
        /// Follows the same pattern for Keuangan: Delete and Modify each imply Keuangan:View.
        /// </summary>
        public class Keuangan
        {
            [ImplicitPermission(""), ImplicitPermission("Keuangan:View")]
            public const string Delete = "Keuangan:Delete";
            [Description("Create/Update"), ImplicitPermission(""), ImplicitPermission("Keuangan:View")]
            public const string Modify = "Keuangan:Modify";
            public const string View = "Keuangan:View";
        }
    }
}
