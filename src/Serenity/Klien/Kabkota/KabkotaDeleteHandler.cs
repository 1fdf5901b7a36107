/*
 * Deletes Kabkota rows with the base delete handler's default behavior and adds no checks or
 * steps.
 */
using Serenity.Services;

namespace Serenity.Klien.Kabkota
{
    public class KabkotaDeleteHandler : DeleteRequestHandler<KabkotaRow>, IKabkotaDeleteHandler
    {
        public KabkotaDeleteHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
