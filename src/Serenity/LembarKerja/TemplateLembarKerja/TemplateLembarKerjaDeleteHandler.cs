using Serenity.Data;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;

namespace Serenity.LembarKerja.TemplateLembarKerja
{

    public class TemplateLembarKerjaDeleteHandler : DeleteRequestHandler<MyRow>, ITemplateLembarKerjaDeleteHandler
    {
        public TemplateLembarKerjaDeleteHandler(IRequestContext context) : base(context)
        {
        }
    }

}
