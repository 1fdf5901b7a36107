using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// KlienEditor 
    /// </summary>
    public class KlienEditorAttribute : LookupEditorBaseAttribute
    {
        /// <summary>
        /// Editor key
        /// </summary>
        public new const string Key = "Serenity.Klien.KlienEditor";

        /// <summary>
        /// Creates a new instance of KlienEditor attribute
        /// </summary>
        public KlienEditorAttribute()
            : base(Key)
        {
        }
    }
}
