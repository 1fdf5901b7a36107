/*
 * Points a property at the client-side editor registered under Key, passing that key to the base
 * attribute.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.MenuPpat
{
    public class MenuPpatEditorAttribute : CustomEditorAttribute
    {
        public const String Key = "Serenity.LembarKerja.MenuPpat.MenuPpatEditor";
        public MenuPpatEditorAttribute() : base(Key) { }
    }
}
