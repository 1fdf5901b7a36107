/*
 * Creates and updates Kabkota rows through the base save handler with no added validation.
 */
using Serenity.Services;

namespace Serenity.Klien.Kabkota
{
    public class KabkotaSaveHandler : SaveRequestHandler<KabkotaRow>, IKabkotaSaveHandler
    {
        public KabkotaSaveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
