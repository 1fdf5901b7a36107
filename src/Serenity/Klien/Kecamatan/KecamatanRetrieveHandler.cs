/*
 * Retrieves one Kecamatan row through the base retrieve handler, adding no extra query logic or
 * dependencies.
 */
using Serenity.Services;

namespace Serenity.Klien.Kecamatan
{
    public class KecamatanRetrieveHandler : RetrieveRequestHandler<KecamatanRow>, IKecamatanRetrieveHandler
    {
        public KecamatanRetrieveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
