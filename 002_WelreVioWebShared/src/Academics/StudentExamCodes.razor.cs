/*
 * Loads one student's term exam codes from an OData query API and lets the user reveal each code
 * on demand. RefreshList runs on initialization and on refresh, filling queryStudent and the
 * noTermCodes and loading flags. HandleViewIconHover switches a term's display text between a
 * masked prompt and its code, and the return button hands control back through OnClose.
 */
using System;
using System.Linq;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.SvgIcons;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentExamCodes : ComponentBase
    {
        [Parameter]
        public int StudentId { get; set; } = -1;
        [Parameter]
        public EventCallback OnClose { get; set; }
        
        #region Fields
        
        private bool noTermCodes { get; set; }
        private bool loading { get; set; }
        
        private StudentTermQueryModel queryStudent { get; set; } = new ();
        
        #endregion Fields

        #region Methods
        protected override async Task OnInitializedAsync()
        {
            await RefreshList();
        }

        private async Task RefreshList()
        {
            // For StudentId 42 this gives "Students?$Filter=id eq 42"; the next line asks only for
            // Id and each student term's ExamCode with selected Term fields.
            string queryUrl = $"Students?$Filter=id eq {StudentId}";
            queryUrl        += "&$Select=Id&$Expand=StudentTerms($Select=ExamCode;$Expand=Term($Select=Id,Name,Code,StartDate,EndDate))";
            
            var httpClient = _httpClientFactory.CreateClient("QueryAPI");
            
            loading       = true;

            try
            {
                var response = await httpClient.GetAsync(queryUrl);

                if (response.IsSuccessStatusCode)
                {
                    StudentTermODataResponse oDataResponse = await response.Content.ReadFromJsonAsync<StudentTermODataResponse>();

                    // An empty value array counts as no codes, while a non-success status leaves
                    // noTermCodes and queryStudent as the previous load left them.
                    if (oDataResponse != null && oDataResponse.value.Length > 0)
                    {
                        queryStudent = oDataResponse.value.First();

                        // True only when no term has a non-empty exam code.
                        noTermCodes = queryStudent.StudentTerms.Where(w => w.ExamCode.IsNotEmpty()).Count() == 0;
                        
                        // Every term starts masked, so a refresh also hides codes revealed
                        // earlier.
                        queryStudent.StudentTerms.ForEach(st => { st.ExamDisplayValue = _loc["SHOW_VALUE"]; } );
                    }
                    else
                    {
                        noTermCodes = true;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                noTermCodes = true;
            }
            finally
            {
                // Clears loading whether the request succeeded, failed or threw.
                loading = false;
            }
        }
        
        private void HandleViewIconHover(int id, bool show)
        {
            // Terms are matched by Term.Id, so with duplicate term ids only the first match is
            // updated.
            var theTerm = queryStudent.StudentTerms.FirstOrDefault(w => w.Term.Id == id);
            
            if (theTerm == null) return;
            
            if (string.IsNullOrEmpty(theTerm.ExamCode))
            {
                theTerm.ExamDisplayValue = _loc["NOT_SET"];
            }
            else
            {
                // With show true and code "A1" this yields the localized VALUE text, a colon, two
                // spaces, then A1.
                theTerm.ExamDisplayValue = show ? $"{_loc["VALUE"]}:  {theTerm.ExamCode}" : _loc["SHOW_VALUE"];
            }
        }
        
        private async Task HandleReturnButtonClick()
        {
            await OnClose.InvokeAsync();
        }
        
        private async Task HandleRefreshClick()
        {
            await RefreshList();
        }

        #endregion Methods
        
        #region Injections
        
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        
        #endregion Injections
    }
}
