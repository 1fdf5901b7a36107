namespace Serenity.LembarKerja.PenghadapNotaris
{
    /// <summary>
    /// Ties a property to the client-side editor registered under this exact name.
    /// </summary>
    public class PenghadapNotarisEditorAttribute : ComponentModel.CustomEditorAttribute
    {
        /// <summary>
        /// Key must match the client class name.
        /// </summary>
        public const string Key = "Serenity.LembarKerja.PenghadapNotaris.PenghadapNotarisEditor";

        public PenghadapNotarisEditorAttribute()
            : base(Key)
        {
        }
    }
}
