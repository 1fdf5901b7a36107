/*
 * Editor attribute whose Key names a client-side editor for legalization deeds.
 */
using Serenity.ComponentModel;

namespace Serenity.LembarKerja.MenuLegalisasi
{
    public class MenuLegalisasiEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "Serenity.LembarKerja.MenuLegalisasi.MenuLegalisasiEditor";
        public MenuLegalisasiEditorAttribute() : base(Key)
        {

        }

    }

}
