using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Telerik.Blazor.Services.Extensions;
using WelreVio.Sis.ApplicantPortal.SPA;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

var apiUrlProvider = new ApiUrlProvider(builder.HostEnvironment.BaseAddress, builder.Configuration["ApiBaseEndpoint"] ?? "https://localhost");
builder.Services.AddSingleton<IApiUrlProvider>(apiUrlProvider);
builder.Services.AddHttpClient("AdmissionsAPI", client => client.BaseAddress = new Uri(apiUrlProvider.GetApiUrl("Admissions")));
builder.Services.AddHttpClient("DocumentManagementAPI", client => client.BaseAddress = new Uri(apiUrlProvider.GetApiUrl("DocumentManagement")));
Startup.AddServices(builder.Services);

await builder.Build().RunAsync();

namespace WelreVio.Sis.ApplicantPortal.SPA
{
    public static class Startup
    {
        /// <summary>
        /// Everything the pages inject besides the named HttpClients.
        /// </summary>
        public static void AddServices(IServiceCollection services)
        {
            services.AddLocalization();
            services.AddTelerikBlazor();
            services.AddBlazoredLocalStorage();
            services.AddTransient<IApplicantService, ApplicantService>();
            services.AddTransient<ILeadService, LeadService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.IInstitutionsService, InstitutionsService>();
            services.AddTransient<ISelectListService, SelectListService>();
            services.AddTransient<ILeadApplicationsService, LeadApplicationsService>();
            services.AddTransient<IProgramApplicationsService, ProgramApplicationsService>();
            services.AddTransient<IProgramsService, ProgramsService>();
            services.AddTransient<IHighSchoolsService, HighSchoolsService>();
            services.AddTransient<IDataEntityCustomFieldDefinitionsService, DataEntityCustomFieldDefinitionsService>();
            services.AddTransient<IDataEntityCustomFieldValuesService, DataEntityCustomFieldValuesService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IPeopleService, PeopleService>();
            services.AddTransient<IDocumentsService, DocumentsService>();
            services.AddTransient<IDocumentDefinitionsService, DocumentDefinitionsService>();
            services.AddTransient<IDocumentStatusesService, DocumentStatusesService>();
        }
    }
}
