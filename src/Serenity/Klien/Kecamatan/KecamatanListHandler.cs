/*
 * Lists Kecamatan rows through the base list handler as is, with no extra filters or joins.
 */
using Serenity.Services;

namespace Serenity.Klien.Kecamatan
{
    public class KecamatanListHandler : ListRequestHandler<KecamatanRow>, IKecamatanListHandler
    {
        public KecamatanListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
