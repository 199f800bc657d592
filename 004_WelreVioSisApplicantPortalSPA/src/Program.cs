using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Telerik.Blazor.Services.Extensions;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Sis.ApplicantPortal.SPA
{
    public class Program
    {
        public static async Task Main(string[] args)
        {
            var builder = WebAssemblyHostBuilder.CreateDefault(args);
            builder.RootComponents.Add<App>("#app");
            builder.RootComponents.Add<HeadOutlet>("head::after");
            AddServices(builder.Services, new ApiUrlProvider(builder.HostEnvironment.BaseAddress, builder.Configuration["ApiBaseEndpoint"] ?? "https://localhost"));
            await builder.Build().RunAsync();
        }

        /// <summary>
        /// The named API clients (module addresses from the provider) and everything the pages inject.
        /// </summary>
        public static void AddServices(IServiceCollection services, IApiUrlProvider apiUrlProvider)
        {
            // The generic type is inferred from the parameter's static type, so the instance is
            // registered as IApiUrlProvider, and consumers must ask for that type.
            services.AddSingleton(apiUrlProvider);
            // The lambda runs each time a client with this name is created, so GetApiUrl is called
            // then rather than here. A result that is not an absolute URI makes new Uri throw at
            // that point. Services must ask the factory for exactly "AdmissionsAPI", because any
            // other name gives a client with no base address.
            services.AddHttpClient("AdmissionsAPI", client => client.BaseAddress = new Uri(apiUrlProvider.GetApiUrl("Admissions")));
            services.AddHttpClient("DocumentManagementAPI", client => client.BaseAddress = new Uri(apiUrlProvider.GetApiUrl("DocumentManagement")));
            services.AddLocalization();
            services.AddTelerikBlazor();
            services.AddBlazoredLocalStorage();
            // Transient: every injection builds a new instance. ApplicantService, for one, creates
            // its HttpClient from the factory when it is built.
            services.AddTransient<IApplicantService, ApplicantService>();
            services.AddTransient<ILeadService, LeadService>();
            // Fully qualified because the SystemConfiguration services namespace is not imported
            // here.
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.IInstitutionsService, InstitutionsService>();
            // Only the two HTTP-backed lists of SelectListService work; its year and month lists
            // throw.
            services.AddTransient<ISelectListService, SelectListService>();
            services.AddTransient<ILeadApplicationsService, LeadApplicationsService>();
            services.AddTransient<IProgramApplicationsService, ProgramApplicationsService>();
            services.AddTransient<IProgramsService, ProgramsService>();
            services.AddTransient<IHighSchoolsService, HighSchoolsService>();
            services.AddTransient<IDataEntityCustomFieldDefinitionsService, DataEntityCustomFieldDefinitionsService>();
            // All its members throw NotImplementedException, so a component may inject it, but any
            // call fails.
            services.AddTransient<IDataEntityCustomFieldValuesService, DataEntityCustomFieldValuesService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IPeopleService, PeopleService>();
            services.AddTransient<IDocumentsService, DocumentsService>();
            services.AddTransient<IDocumentDefinitionsService, DocumentDefinitionsService>();
            services.AddTransient<IDocumentStatusesService, DocumentStatusesService>();
        }
    }
}
