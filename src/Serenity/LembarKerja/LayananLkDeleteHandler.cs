using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja
{
    public class LayananLkDeleteHandler : DeleteRequestHandler<LayananLkRow>, ILayananLkDeleteHandler
    {
        public LayananLkDeleteHandler(IRequestContext context)
            : base(context)
        {
        }    
    }
}
