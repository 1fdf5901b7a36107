/*
 * Deletes document type records with the framework's default delete handler unchanged; the
 * interface is the type that the endpoint requests from the service container.
 */
namespace Serenity.Klien.JenisDokumen;

using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = JenisDokumenRow;

public interface IJenisDokumenDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class JenisDokumenDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IJenisDokumenDeleteHandler
{
    public JenisDokumenDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
