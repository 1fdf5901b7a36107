/*
 * Binds properties to the client editor registered as Serenity.Reports.DataConnectionEditor, and
 * the constructor passes Key itself.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;

namespace Serenity.Reports
{
    public class DataConnectionEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.Reports.DataConnectionEditor";
        public DataConnectionEditorAttribute()
            : base(Key)
        {
        }
    }
}
