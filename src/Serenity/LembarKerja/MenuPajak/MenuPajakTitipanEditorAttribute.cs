/*
 * Marks a property for editing with the client-side editor registered under the Key string.
 */
#nullable enable

namespace Serenity.LembarKerja.MenuPajak
{
    public class MenuPajakTitipanEditorAttribute : ComponentModel.CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuPajak.MenuPajakTitipanEditor";

        public MenuPajakTitipanEditorAttribute()
            : base(Key)
        {
        }
    }
}
