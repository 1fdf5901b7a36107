/*
 * Creates and updates Kecamatan rows through the base save handler with no added validation.
 */
using Serenity.Services;

namespace Serenity.Klien.Kecamatan
{
    public class KecamatanSaveHandler : SaveRequestHandler<KecamatanRow>, IKecamatanSaveHandler
    {
        public KecamatanSaveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
