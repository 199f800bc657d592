/*
 * Adds a connection test by id to the CRUD contract for source database connections.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface ISourceDatabaseConnectionsService: ICrudService<SourceDatabaseConnectionModel, SourceDatabaseConnectionModel>
{
    Task<HttpResponseMessage> TestConnection(int id);
}
