/*
 * Reads script templates and script log entries, and either list may be null.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IScriptTemplatesService
{
    Task<List<ScriptTemplateModel>?> GetListAsync();

    Task<List<ScriptLogModel>?> GetLogEntriesAsync();
}
