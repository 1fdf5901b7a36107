using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// KlienDokumenEditor 
    /// </summary>
    public class KlienDokumenEditorAttribute : CustomEditorAttribute
    {
        /// <summary>
        /// Key for Custom Editor
        /// </summary>
        public const string Key = "Serenity.Klien.KlienDokumenEditor";

        /// <summary>
        /// Creates a new instance of KlienDokumenEditor attribute
        /// </summary>
        public KlienDokumenEditorAttribute()
            : base(Key)
        {
        }
    }
}
