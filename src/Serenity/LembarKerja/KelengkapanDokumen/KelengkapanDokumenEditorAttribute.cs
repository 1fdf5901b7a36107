/*
 * Editor attribute whose Key names a client-side editor for document-completeness records.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public class KelengkapanDokumenEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenEditor";
        public KelengkapanDokumenEditorAttribute() : base(Key)
        {

        }
    }
}
