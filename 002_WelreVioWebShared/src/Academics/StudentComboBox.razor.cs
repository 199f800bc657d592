/*
 * Backs a student picker that loads its items on demand. On init it fills the list with a top set
 * of students. Each read request from the multi-column combo box then does one of three things:
 * searches the academics API with the typed text, falls back to that top set, or loads just the
 * currently selected student. Typed searches share one cancellation token source that each
 * qualifying keystroke cancels and replaces, so only the last request within half a second reaches
 * the server. Selection changes go back out through the two-way StudentId callback and the
 * OnChange event.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;

using Telerik.Blazor.Components;
using Telerik.DataSource;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System;
using System.Net.Http.Json;
namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentComboBox
    {
        [Inject] private IStudentsService _studentsService { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] IHttpClientFactory _httpClientFactory { get; set; }
        [Parameter] public List<StudentQueryResponseModel> StudentList { get; set; }
        [Parameter] public int StudentId { get; set; }
        [Parameter] public EventCallback<int> StudentIdChanged { get; set; }
        [Parameter] public EventCallback<object> OnChange { get; set; }
        /// <summary>
        /// Filter text shorter than this skips the server search and shows the top students
        /// instead; at the default of 0, any filter value triggers the search.
        /// </summary>
        [Parameter] public int MinimumLetters { get; set; } 
        [Parameter] public int StudentsToShow { get; set; } 
        [Parameter] public string Width { get; set; }
        [CascadingParameter] public bool isReadonly { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        /// <summary>
        /// Kept across reads so that a newer search can cancel the pending delay or request of an
        /// older one.
        /// </summary>
        private System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();
        protected override async Task OnInitializedAsync()
        {
            StudentList = await _studentsService.GetTopAsync(StudentsToShow);
        }

        private async Task ReadItems(MultiColumnComboBoxReadEventArgs args)
        {
            var client = _httpClientFactory.CreateClient("AcademicsAPI");
            try
            {
                // A filter means the user is typing; without one the box is opening or rebinding
                // to the bound value.
                if (args.Request.Filters.Count > 0)
                {
                    // Only the first filter is read; its value is sent as every field of the
                    // search request.
                    var filter = args.Request.Filters[0] as FilterDescriptor;
                    string userInput = filter.Value.ToString();
                    string userOperator = filter.Operator.ToString();
                    if (userInput.Length >= MinimumLetters)
                    {
                        // Cancelling the previous source makes an earlier call still waiting in
                        // the delay throw OperationCanceledException, which the catch swallows;
                        // typing "smi" then "smit" within 500 ms sends only the "smit" search.
                        tokenSource.Cancel();
                        tokenSource.Dispose();
                        tokenSource = new System.Threading.CancellationTokenSource();
                        var token = tokenSource.Token;
                        await Task.Delay(500, token);
                        StudentSearchRequest request = new StudentSearchRequest
                        {
                            FirstName = userInput,
                            LastName = userInput,
                            StudentIdentifier = userInput,
                            SSN = userInput,
                            EmailAddress = userInput

                        };
                        // Passes the current source's token so that a later keystroke can also
                        // abort this post.
                        var response = await client.PostAsJsonAsync("Students/Search", request, tokenSource.Token);
                        var responseStudents = await response.Content.ReadFromJsonAsync<List<StudentQueryResponseModel>>();
                        StudentList = responseStudents;
                    }
                    else
                    {
                        var responseStudents = await _studentsService.GetTopAsync(StudentsToShow);
                        StudentList = responseStudents;
                    }
                }
                else
                {

                    // A StudentId of 0 means nothing is selected, so the top students are shown;
                    // otherwise the list is reduced to the one selected student so the box can
                    // show its name.
                    if (StudentId == 0)
                    {
                        var responseStudents = await _studentsService.GetTopAsync(StudentsToShow);
                        StudentList = responseStudents;
                    }
                    else
                    {
                        var studentModel = await _studentsService.GetAsync(StudentId);
                        StudentList = new List<StudentQueryResponseModel>();
                        StudentList.Add(new StudentQueryResponseModel() { Name = studentModel.Name, Id = studentModel.Id });
                    }
                }
                // Reached only when nothing was cancelled; a cancelled read leaves args.Data
                // unset.
                args.Data = StudentList;
                await StudentIdChanged.InvokeAsync(StudentId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                client.Dispose();
            }
               
        }
        private async Task HandleStudentChanged(object value)
        {

            // The combo box hands back the selected value as an object, so it is converted to an
            // int id before both callbacks fire.
            int id = Convert.ToInt32(value);
            await StudentIdChanged.InvokeAsync(id);
            await OnChange.InvokeAsync(id);
        }
        /// <summary>
        /// Releases the shared token source and ignores any exception thrown while doing so.
        /// </summary>
        public void Dispose()
        {
            try
            {
                tokenSource.Dispose();
            }
            catch { }
        }
    }
}
