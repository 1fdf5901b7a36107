/*
 * Editor attribute whose Key names a client-side editor for Lembar Kerja document files.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.LembarKerjaDokumen
{
    public class LembarkerjaDokumenEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.LembarKerjaDokumen.LembarkerjaDokumenEditor";
        public LembarkerjaDokumenEditorAttribute() : base(Key)
        {
        }
    }
}
