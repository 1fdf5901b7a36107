/*
 * Declares the attribute that binds a property to the client editor registered under the
 * MenuNotarisLain editor key.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuNotarisLain
{
    public class MenuNotarisLainEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuNotarisLain.MenuNotarisLainEditor";

        public MenuNotarisLainEditorAttribute() : base(Key)
        {

        }
    }
}
