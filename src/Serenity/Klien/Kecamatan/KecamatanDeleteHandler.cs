/*
 * Deletes Kecamatan rows using the base delete handler's default behavior, adding no extra checks.
 */
using Serenity.Services;

namespace Serenity.Klien.Kecamatan
{
    public class KecamatanDeleteHandler : DeleteRequestHandler<KecamatanRow>, IKecamatanDeleteHandler
    {
        public KecamatanDeleteHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
