/*
 * Lists Kabkota rows through the base list handler unchanged, adding no filters or joins.
 */
using Serenity.Services;

namespace Serenity.Klien.Kabkota
{
    public class KabkotaListHandler : ListRequestHandler<KabkotaRow>, IKabkotaListHandler
    {
        public KabkotaListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
