namespace Serenity.LembarKerja.MenuWaarmerking
{
    /// <summary>
    /// Ties a property to the client-side editor registered under this exact name.
    /// </summary>
    public class MenuWaarmerkingEditorAttribute : ComponentModel.CustomEditorAttribute
    {
        /// <summary>
        /// Key must match the client class name.
        /// </summary>
        public const string Key = "Serenity.LembarKerja.MenuWaarmerking.MenuWaarmerkingEditor";

        public MenuWaarmerkingEditorAttribute()
            : base(Key)
        {
        }
    }
}
