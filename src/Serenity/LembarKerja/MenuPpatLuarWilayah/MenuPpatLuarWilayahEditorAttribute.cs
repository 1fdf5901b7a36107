/*
 * Points a property at the client-side editor registered under Key, which is handed to the base
 * custom-editor attribute.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah
{
    public class MenuPpatLuarWilayahEditorAttribute : CustomEditorAttribute
    {
        public const String Key = "Serenity.LembarKerja.MenuPpatLuarWilayah.MenuPpatLuarWilayahEditor";
        public MenuPpatLuarWilayahEditorAttribute() : base(Key) { }
    }
}
