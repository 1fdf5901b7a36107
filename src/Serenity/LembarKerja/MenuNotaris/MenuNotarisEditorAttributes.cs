/*
 * Declares two custom editor attributes. Each one only passes its Key to CustomEditorAttribute,
 * and that key names the client-side editor type used for any property marked with the attribute.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.LembarKerja;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuNotaris
{
    /// <summary>
    /// The Key constant and the string the constructor passes to the base must stay the same value.
    /// </summary>
    public class LembarKerjaProgressEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuNotaris.LembarKerjaProgressEditor";

        public LembarKerjaProgressEditorAttribute() : base(Key)
        {

        }
    }

    public class MenuNotarisEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuNotaris.MenuNotarisEditor";

        public MenuNotarisEditorAttribute() : base(Key)
        {

        }
    }
}
