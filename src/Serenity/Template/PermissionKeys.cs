/*
 * Permission keys for Template records; holding Delete or Modify implicitly grants View and
 * General too, so either one alone still allows reading.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace Serenity.Template
{
    [NestedPermissionKeys, DisplayName("Template")]
    public class PermissionKeys
    {
        [Description("[General]")]
        public const string General = "";

        public class Template
        {
            [ImplicitPermission(General), ImplicitPermission(View)]
            public const string Delete = "Template:Delete";
            [ImplicitPermission(General), ImplicitPermission(View), Description("Create/Update")]
            public const string Modify = "Template:Modify";
            public const string View = "Template:View";
        }
    }
}
