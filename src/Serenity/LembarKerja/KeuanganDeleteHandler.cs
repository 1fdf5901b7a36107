/*
 * Deletes KeuanganRow records through the framework's standard delete handler and adds no
 * behaviour of its own.
 */
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja
{
    public class KeuanganDeleteHandler : DeleteRequestHandler<KeuanganRow>, IKeuanganDeleteHandler
    {
        public KeuanganDeleteHandler(IRequestContext context)
            : base(context)
        {
        }    
    }
}
