/*
 * Each attribute marks a property for a custom client-side editor by passing its Key constant, the
 * editor's full type name, to CustomEditorAttribute as the editor type.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
    public class MenuSuratKeluarDokumenEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarDokumenEditor";

        public MenuSuratKeluarDokumenEditorAttribute() : base(Key)
        { }
    }

    public class MenuSuratKeluarEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarEditor";

        public MenuSuratKeluarEditorAttribute() : base(Key)
        { }
    }

}
