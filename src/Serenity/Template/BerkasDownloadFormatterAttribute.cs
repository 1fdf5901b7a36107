/*
 * Marks a property to use the client formatter registered under Key, which the base attribute
 * receives as the formatter name.
 */
using Newtonsoft.Json;
using Serenity;
using Serenity.Data;

namespace Serenity.Template
{
    public class BerkasDownloadFormatterAttribute : Serenity.ComponentModel.CustomFormatterAttribute
    {
        public const string Key = "Serenity.Template.BerkasDownloadFormatter";

        public BerkasDownloadFormatterAttribute() : base(Key)
        {
        }
    }
}
