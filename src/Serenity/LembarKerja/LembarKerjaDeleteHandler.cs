/*
 * Deletes LembarKerjaRow records through the framework's standard delete handler and adds nothing
 * beyond what DeleteRequestHandler provides.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MySql.Data.MySqlClient;

namespace Serenity.LembarKerja{
	public class LembarKerjaDeleteHandler : DeleteRequestHandler<LembarKerjaRow>, ILembarKerjaDeleteHandler		{
		public LembarKerjaDeleteHandler(IRequestContext context)
				: base(context)
		{
		}
	}
}
