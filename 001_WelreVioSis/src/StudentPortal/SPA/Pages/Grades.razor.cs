/*
 * Shows the student's grades inside a card whose header carries the student's name and a
 * link-styled button to the unofficial transcript. OnInitializedAsync fetches the profile from the
 * portal API. The card body then passes DefaultStudentId to the shared StudentGrades component
 * with a student-portal host value.
 */
using Microsoft.AspNetCore.Components;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Academics;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/grades")]
    public class Grades : ComponentBase
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Starts as an empty model so the first render, made before the profile call returns, has
        /// a non-null name and student id to pass on.
        /// </summary>
        private StudentProfileModel _studentProfile { get; set; } = new StudentProfileModel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(2);
                card.AddAttribute(3, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(4, "div");
                    // The button block comes before the title and floats right, so it sits at the
                    // header's right edge while the title stays on the left.
                    header.AddAttribute(5, "style", "float: right;");
                    header.OpenElement(6, "button");
                    // A plain button element with a Blazor onclick callback, so the click runs
                    // HandleReportButtonClick without any form submit.
                    header.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReportButtonClick));
                    header.AddAttribute(8, "class", "btn btn-link");
                    header.AddContent(9, _loc["VIEW_UNOFFICIAL_TRANSCRIPT"].Value);
                    header.CloseElement();
                    header.CloseElement();

                    header.OpenElement(10, "span");
                    header.AddAttribute(11, "class", "h5");
                    header.AddContent(12, _studentProfile.Name);
                    header.AddContent(13, " - ");
                    header.AddContent(14, _loc["GRADES"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardBody>(15);
                card.AddAttribute(16, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<StudentGrades>(17);
                    body.AddComponentParameter(18, "Host", "student-portal");
                    // Until the profile arrives, this is the id of a fresh StudentProfileModel,
                    // and the re-render after loading passes the real default student id.
                    body.AddComponentParameter(19, "StudentId", _studentProfile.DefaultStudentId);
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
            {
                _studentProfile = await client.GetFromJsonAsync<StudentProfileModel>("Profile");
            }
        }

        private void HandleReportButtonClick()
        {
            // Passing false keeps the navigation inside the running app instead of forcing a
            // reload from the server.
            _navigationManager.NavigateTo("/grades/report", false);
        }
    }
}
