/*
 * Starts the student portal in the browser. Before the host is built, it asks the operations API
 * for the sign-in policy and the API base endpoint, and uses them to build an ApiUrlProvider. That
 * provider gives each named HttpClient its base address, and the policy is appended to the MSAL
 * authority. After building, it reads the culture stored by a JavaScript helper, or stores en-US
 * if none exists. It applies that culture with en-US number formatting before the app runs.
 * ConfigureServices is public and static so the same registrations can be applied to any
 * IServiceCollection.
 */
using System.Globalization;
using System.Net.Http.Json;
using WelreVio.Sis.StudentPortal.SPA;
using WelreVio.Sis.StudentPortal.SPA.MessageHandlers;
using WelreVio.Sis.StudentPortal.SPA.Models;
using WelreVio.Sis.StudentPortal.SPA.Services;
using WelreVio.Sis.StudentPortal.SPA.Services.StudentPortal;
using WelreVio.Sis.StudentPortal.SPA.Services.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Sis.WebApp.SPA.MessageHandlers;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using Microsoft.Authentication.WebAssembly.Msal;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.JSInterop;
using Telerik.Blazor.Services.Extensions;

namespace WelreVio.Sis.StudentPortal.SPA
{
    public class Program
    {
        /// <summary>
        /// Used only when the settings request succeeds but returns a blank policy. If the request
        /// fails or throws, the policy stays empty and nothing is appended to the authority.
        /// </summary>
        private const string DefaultPolicy = "B2C_1_welrevio_signupsignin";
        /// <summary>
        /// The order matters: the settings fetch must finish before ConfigureServices and the MSAL
        /// options can use its values. The culture must be set before RunAsync renders any
        /// component.
        /// </summary>
        public static async Task Main(string[] args)
        {
            var builder = WebAssemblyHostBuilder.CreateDefault(args);
            builder.RootComponents.Add<App>("#app");

            var apiRoot = "https://operations-api.example/api/"; // Base Endpoint : Production
            if (builder.HostEnvironment.BaseAddress.ToUpper().Contains("LOCALHOST"))
            {
                apiRoot = "https://localhost:44292";
            }

            var spaAddress = builder.HostEnvironment.BaseAddress;
            var signInSignUpPolicy = string.Empty;
            var apiBaseEndpoint = "https://localhost";

            // This is a plain HttpClient created before dependency injection exists, so no header
            // or authorization handlers run on this call. The using declaration disposes it only
            // when Main ends, after RunAsync returns.
            using var httpClient = new HttpClient { BaseAddress = new Uri(apiRoot) };
            try
            {
                // Get Auth Settings
                var result = await httpClient.GetAsync("AuthSettings/AuthPolicy");
                // A non-success status skips the block silently, leaving both fallbacks in place.
                if (result.IsSuccessStatusCode)
                {
                    // If the body deserializes to null, the next line throws. The empty catch then
                    // swallows it, and the fallbacks stay unchanged.
                    var startupInfo = await result.Content.ReadFromJsonAsync<StartupInfo>();
                    signInSignUpPolicy = startupInfo.AuthPolicy;
                    apiBaseEndpoint = startupInfo.ApiBaseEndpoint;

                    // A whitespace-only policy counts as missing, so "   " becomes DefaultPolicy.
                    if (string.IsNullOrWhiteSpace(signInSignUpPolicy))
                    {
                        signInSignUpPolicy = DefaultPolicy;
                    }
                } 
            }
            catch { }

            // The provider is built once here and passed into ConfigureServices, which uses this
            // same instance for every per-API base address.
            var apiUrlProvider = new ApiUrlProvider(spaAddress, apiBaseEndpoint, false);
            ConfigureServices(builder.Services, apiUrlProvider);
            // The lambda captures signInSignUpPolicy and runs when the options are first resolved,
            // after Main has already fixed the value.
            builder.Services.AddMsalAuthentication(options =>
            {
                builder.Configuration.Bind("AzureAdB2C", options.ProviderOptions.Authentication);
                // The policy is concatenated with no separator. The Authority bound from the
                // "AzureAdB2C" section must already end in whatever the policy path needs, because
                // the code adds no "/".
                options.ProviderOptions.Authentication.Authority = $"{options.ProviderOptions.Authentication.Authority}{signInSignUpPolicy}";
                options.ProviderOptions.DefaultAccessTokenScopes.Add("https://identity-tenant.example/00000000-0000-0000-0000-000000000000/API.Access");
                // Sign-in uses a full-page redirect rather than a popup window.
                options.ProviderOptions.LoginMode = "redirect";
            });

            var host = builder.Build();
            // The JS runtime is available only after Build, which is why the culture work comes
            // after it rather than during service setup.
            var js = host.Services.GetRequiredService<IJSRuntime>();
            var culture = await js.InvokeAsync<string>("getBlazorCulture");
            System.Globalization.CultureInfo ci;
            // A null from getBlazorCulture means no stored culture. The else branch stores "en-US"
            // through setBlazorCulture so the next start finds a value.
            if (culture != null)
            {
                ci = new System.Globalization.CultureInfo(culture);
            }
            else
            {
                culture = "en-US";
                await js.InvokeVoidAsync("setBlazorCulture", culture);
                ci = new System.Globalization.CultureInfo(culture);
            }
            // The culture's number format is always replaced with en-US. For example, with a
            // stored "fr-FR", dates and names follow French rules but decimals print as 1.5 rather
            // than 1,5.
            ci.NumberFormat = new System.Globalization.CultureInfo("en-US").NumberFormat;
            // Setting both defaults makes formatting and localized resource lookup use the chosen
            // culture from the start of rendering.
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;

            await host.RunAsync();
        }

        /// <summary>
        /// The services, named HTTP clients and message handlers of the portal; the tests register them the same way.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services, ApiUrlProvider apiUrlProvider)
        {
            // The factory returns the instance passed in, so consumers get the same provider whose
            // URLs configured the clients below.
            services.AddSingleton<IApiUrlProvider>(sp => apiUrlProvider);

            services.AddScoped<HttpClientAddRequestHeaderMessageHandler>();

            // Several interfaces share the name IStudentsService across namespaces. Fully
            // qualified names keep each namespace paired with its own implementation, as do the
            // later FinancialAid and StudentAccounts registrations.
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Academics.IStudentsService, WelreVio.Sis.StudentPortal.SPA.Services.StudentsService>();
            services.AddTransient<ICoursesService, CoursesService>();
            services.AddTransient<ITermsService, TermsService>();

            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.IInstitutionsService, InstitutionsService>();

            services.AddTransient<IUserProfileService, UserProfileService>();

            services.AddTransient<ITermCourseSectionsService, TermCourseSectionsService>();
            services.AddTransient<IGradeScalesService, WelreVio.Sis.StudentPortal.SPA.Services.Academics.GradeScalesService>();
            services.AddTransient<IAttributesService, WelreVio.Sis.StudentPortal.SPA.Services.Academics.AttributesService>();
            services.AddTransient<IGpaTypesService, WelreVio.Sis.StudentPortal.SPA.Services.Academics.GpaTypesService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Academics.IGradeLevelsService, WelreVio.Sis.StudentPortal.SPA.Services.Academics.GradeLevelsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Admissions.IExamsService, WelreVio.Sis.StudentPortal.SPA.Services.Admissions.ExamsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IDocumentStatusesService, WelreVio.Sis.StudentPortal.SPA.Services.DocumentManagement.DocumentStatusesService>();


            // There are two IPeopleService interfaces, from DocumentManagement and Communication,
            // each with its own implementation. The same applies to the Admissions and Academics
            // IProgramsService registrations.
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IPeopleService, PeopleService>();
            services.AddTransient<IDocumentsService, DocumentsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Admissions.IProgramsService, WelreVio.Sis.StudentPortal.SPA.Services.ProgramsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Academics.IProgramsService, WelreVio.Sis.StudentPortal.SPA.Services.AcademicsProgramsService>();
            services.AddTransient<IProgramApplicationsService, ProgramApplicationsService>();
            services.AddTransient<ISelectListService, SelectListService>();
            services.AddTransient<IOrganizationsService, OrganizationsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.Communication.IPeopleService, CommunicationPeopleService>();
            services.AddTransient<IRelationshipTypesService, RelationshipTypesService>();
            services.AddTransient<IDocumentationRequestsService<WelreVio.Sis.WebApp.Shared.Models.DocumentManagement.DocumentationRequestModel>, StudentDocumentRequestsService>();
            services.AddTransient<IDocumentDefinitionsService, DocumentDefinitionsService>();
            services.AddTransient<IDocumentationRequestDefinitionsService, DocumentationRequestDefinitionsService>();
            services.AddTransient<IIntegrationSectionsService, IntegrationSectionsService>();
            services.AddTransient<IEmployerJobsService, EmployerJobsService>();
            services.AddTransient<ITransactionsService, TransactionsService>();
            services.AddTransient<IStudentAcademicYearsService, WelreVio.Sis.StudentPortal.SPA.Services.FinancialAid.StudentAcademicYearsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.FinancialAid.IStudentsService, WelreVio.Sis.StudentPortal.SPA.Services.FinancialAid.StudentsService>();
            services.AddTransient<WelreVio.Sis.WebApp.Shared.Services.StudentAccounts.IStudentsService, WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts.StudentsService>();

            services.AddTransient<ITransactionTypesService, WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts.TransactionTypesService>();
            services.AddTransient<ITransactionDescriptionsService, WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts.TransactionDescriptionsService>();

            // A singleton, so one menu instance lives for the whole app session.
            services.AddSingleton<IMenuService, MenuService>();

            services.AddScoped<AdmissionsAPIAuthorizationMessageHandler>();
            services.AddScoped<AdmissionsReportsAuthorizationMessageHandler>();
            services.AddScoped<CareerServicesAPIAuthorizationMessageHandler>();
            services.AddScoped<CommunicationsAPIAuthorizationMessageHandler>();
            services.AddScoped<FacilitiesAPIAuthorizationMessageHandler>();
            services.AddScoped<DocumentManagementAPIAuthorizationMessageHandler>();

            // This repeats the registration from above with the same types. Resolving a single
            // instance uses the last registration, while resolving IEnumerable returns both.
            services.AddTransient<IDocumentDefinitionsService, DocumentDefinitionsService>();

            services.AddScoped<FinancialAidAPIAuthorizationMessageHandler>();
            services.AddScoped<SystemConfigurationAPIAuthorizationMessageHandler>();
            services.AddScoped<AcademicsAPIAuthorizationMessageHandler>();
            services.AddScoped<StudentAccountsAPIAuthorizationMessageHandler>();
            services.AddScoped<StudentPortalAPIAuthorizationMessageHandler>();
            services.AddScoped<ReportsAuthorizationMessageHandler>();
            services.AddScoped<QueryAPIAuthorizationMessageHandler>();

            // Each address is computed once, at registration, and captured by the client lambdas
            // below.
            var admissionsUri = apiUrlProvider.GetApiUrl("Admissions");
            var documentManagementUri = apiUrlProvider.GetApiUrl("DocumentManagement");
            var communicationsUri = apiUrlProvider.GetApiUrl("Communications");
            var financialAidUri = apiUrlProvider.GetApiUrl("FinancialAid");
            var systemConfigurationUri = apiUrlProvider.GetApiUrl("SystemConfiguration");
            var academicsUri = apiUrlProvider.GetApiUrl("Academics");
            var studentPortalUri = apiUrlProvider.GetApiUrl("StudentPortal");
            var reportsUri = apiUrlProvider.GetApiUrl("Reports");
            var careerServicesUri = apiUrlProvider.GetApiUrl("CareerServices");
            var studentAccountsUri = apiUrlProvider.GetApiUrl("StudentAccounts");

            // Handlers run in the order added. The header handler is outermost, so each request
            // passes through it before the authorization handler.
            services.AddHttpClient("StudentPortalAPI", client => client.BaseAddress = new Uri(studentPortalUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<StudentPortalAPIAuthorizationMessageHandler>();

            // Same base address as StudentPortalAPI but without the authorization handler.
            // Requests through this client get only the header handler.
            services.AddHttpClient("StudentPortalAPIAnonymous", client => client.BaseAddress = new Uri(studentPortalUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>();

            services.AddHttpClient("Reports", client => client.BaseAddress = new Uri(reportsUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<ReportsAuthorizationMessageHandler>();

            services.AddHttpClient("AcademicsAPI", client => client.BaseAddress = new Uri(academicsUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<AcademicsAPIAuthorizationMessageHandler>();


            services.AddHttpClient("FinancialAidAPI", client => client.BaseAddress = new Uri(financialAidUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<FinancialAidAPIAuthorizationMessageHandler>();

            services.AddHttpClient("SystemConfigurationAPI", client => client.BaseAddress = new Uri(systemConfigurationUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<SystemConfigurationAPIAuthorizationMessageHandler>();

            services.AddHttpClient("AdmissionsAPI", client => client.BaseAddress = new Uri(admissionsUri))
                            .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
                            .AddHttpMessageHandler<AdmissionsAPIAuthorizationMessageHandler>();

            services.AddHttpClient("DocumentManagementAPI", client => client.BaseAddress = new Uri(documentManagementUri))
                .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
                .AddHttpMessageHandler<DocumentManagementAPIAuthorizationMessageHandler>();

            services.AddHttpClient("CommunicationsAPI", client => client.BaseAddress = new Uri(communicationsUri))
                .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
                .AddHttpMessageHandler<CommunicationsAPIAuthorizationMessageHandler>();

            services.AddHttpClient("StudentAccountsAPI", client => client.BaseAddress = new Uri(studentAccountsUri))
              .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
              .AddHttpMessageHandler<StudentAccountsAPIAuthorizationMessageHandler>();

            services.AddHttpClient("CareerServicesAPI", client => client.BaseAddress = new Uri(careerServicesUri))
                .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
                .AddHttpMessageHandler<CareerServicesAPIAuthorizationMessageHandler>();

            // Unlike the others, the Query address is resolved inside the lambda, so GetApiUrl
            // runs each time this client is configured rather than once up front.
            services.AddHttpClient("QueryAPI", client => client.BaseAddress = new Uri(apiUrlProvider.GetApiUrl("Query")))
                .AddHttpMessageHandler<HttpClientAddRequestHeaderMessageHandler>()
                .AddHttpMessageHandler<QueryAPIAuthorizationMessageHandler>();

            // Localizers resolved from this registration follow the culture set in Main.
            services.AddLocalization();
            services.AddTelerikBlazor();
        }
    }
}
