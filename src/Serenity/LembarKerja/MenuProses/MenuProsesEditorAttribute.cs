/*
 * Marks a property to be edited by the custom editor registered under the Key string, which is
 * passed to the base attribute.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.MenuProses
{
    public class MenuProsesEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuProses.MenuProsesEditor";

        public MenuProsesEditorAttribute()
            : base(Key)
        {
        }
    }
}
