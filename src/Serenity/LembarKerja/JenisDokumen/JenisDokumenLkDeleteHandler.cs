/*
 * Deletes jenis_dokumen_lk rows through Serenity's standard delete pipeline with no extra checks;
 * the handler only forwards the request context.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisDokumen.JenisDokumenLkRow;

namespace Serenity.LembarKerja.JenisDokumen
{
    public class JenisDokumenLkDeleteHandler : DeleteRequestHandler<MyRow>, IJenisDokumenLkDeleteHandler
    {
        public JenisDokumenLkDeleteHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
