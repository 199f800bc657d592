/*
 * Renders a Blazor tile that shows one student enrollment in detail and, when the profile holds
 * more than one enrollment, a notice card and a list of the others. When the id parameter changes,
 * OnParametersSetAsync calls RefreshData. RefreshData fetches the profile from the "Profile"
 * endpoint of the "StudentPortalAPI" client, picks the enrollment matching SelectedStudentId, and
 * asks the cascaded RoutingAuthorizationComponent whether the enrollment route is open.
 * BuildRenderTree reads the fields RefreshData sets (_loading, _data, _selectedEnrollment,
 * _showEnrollmentDetailLink), so it shows a spinner during the fetch and the cards afterwards.
 * Clicking the program name navigates to the enrollment page, while clicking another enrollment
 * hands its StudentId to the parent through OnShowOtherEnrollment.
 */
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net.Http.Json;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public class StudentEnrollmentsTile : ComponentBase
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Compared with _id on every parameter set, so only a different value triggers a reload;
        /// the request itself does not carry this value, which is used only to build the enrollment
        /// link and route check.
        /// </summary>
        [Parameter]
        public int id { get; set; }

        /// <summary>
        /// Receives the StudentId of an entry clicked in the other-enrollments list; this component
        /// does not navigate or reload for it, leaving that to the parent.
        /// </summary>
        [Parameter]
        public EventCallback<int> OnShowOtherEnrollment { get; set; }

        /// <summary>
        /// Starts as an empty model so the first render, before any fetch, reaches the cards
        /// instead of hitting the null check.
        /// </summary>
        private StudentProfileModel _data { get; set; } = new StudentProfileModel();

        private StudentEnrollmentModel _selectedEnrollment { get; set; } = new StudentEnrollmentModel();

        /// <summary>
        /// Optional; when no ancestor cascades it, _showEnrollmentDetailLink keeps its last value,
        /// false at first, and the program name renders as plain text.
        /// </summary>
        [CascadingParameter]
        public RoutingAuthorizationComponent RoutingAuthRef { get; set; }

        private bool _showEnrollmentDetailLink { get; set; }

        /// <summary>
        /// Last id loaded; as an int it starts at 0, so a first id of 0 compares equal and loads
        /// nothing.
        /// </summary>
        private int _id { get; set; }

        private bool _loading { get; set; }

        /// <summary>
        /// Used both to build the route that is checked and navigated to and to test the checked
        /// route's ending, keeping the two in step.
        /// </summary>
        private const string enrollmentRouteName = "enrollment";

        /// <summary>
        /// Sequence numbers are fixed per source position so the renderer can diff trees; the gaps
        /// after 40, 70, 90, 110, 130 and 150 leave room for the six numbers each RenderDataRow
        /// call uses.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PortalTileComponent>(0);
            builder.AddComponentParameter(1, "Title", _loc[""].Value);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(tile =>
            {
                // While a fetch is running only the loading text and spinner render, and the
                // return skips every card below.
                if (_loading)
                {
                    tile.OpenElement(3, "div");
                    tile.OpenElement(4, "span");
                    tile.AddContent(5, _loc["LOADING"].Value);
                    tile.CloseElement();
                    tile.AddMarkupContent(6, "\n");
                    tile.OpenComponent<TelerikLoader>(7);
                    tile.AddComponentParameter(8, "Type", LoaderType.InfiniteSpinner);
                    tile.CloseComponent();
                    tile.CloseElement();
                    return;
                }

                if (_data == null)
                {
                    return;
                }

                // The notice card, the "currently viewing" title and the other-enrollments card
                // all key off the same count, so a single enrollment shows just the detail card
                // titled with institution and program.
                if (_data.StudentEnrollments.Count > 1)
                {
                    tile.OpenElement(9, "div");
                    tile.AddAttribute(10, "class", "pb-2");
                    tile.OpenComponent<TelerikCard>(11);
                    tile.AddAttribute(12, "ChildContent", (RenderFragment)(card =>
                    {
                        card.OpenComponent<CardHeader>(13);
                        card.AddAttribute(14, "ChildContent", (RenderFragment)(header =>
                        {
                            header.OpenElement(15, "h5");
                            header.AddAttribute(16, "class", "k-card-title");
                            header.OpenComponent<TelerikFontIcon>(17);
                            header.AddComponentParameter(18, "Icon", (FontIcon?)(FontIcon)232);
                            header.AddComponentParameter(19, "Size", "md");
                            header.CloseComponent();
                            header.AddContent(20, " \u00A0 ");
                            header.AddContent(21, _loc["MULTIPLE_ENROLLMENT_RECORDS"].Value);
                            header.CloseElement();
                        }));
                        card.CloseComponent();
                    }));
                    tile.CloseComponent();
                    tile.CloseElement();
                }

                tile.OpenElement(22, "div");
                tile.AddAttribute(23, "class", "home-widget pb-2");
                tile.OpenComponent<TelerikCard>(24);
                tile.AddAttribute(25, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(26);
                    card.AddAttribute(27, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenComponent<CardTitle>(28);
                        header.AddAttribute(29, "ChildContent", (RenderFragment)(title =>
                        {
                            title.OpenElement(30, "div");
                            title.AddAttribute(31, "class", "pt-2");
                            if (_data.StudentEnrollments.Count > 1)
                            {
                                title.AddContent(32, _loc["CURRENTLY_VIEWING"].Value);
                            }
                            else
                            {
                                title.OpenElement(33, "span");
                                title.AddContent(34, _selectedEnrollment.InstitutionName);
                                title.AddContent(35, " \u00A0 ");
                                title.AddContent(36, _selectedEnrollment.ProgramName);
                                title.CloseElement();
                            }
                            title.CloseElement();
                        }));
                        header.CloseComponent();
                    }));
                    card.CloseComponent();
                    card.AddMarkupContent(37, "\n");
                    card.OpenComponent<CardBody>(38);
                    card.AddAttribute(39, "ChildContent", (RenderFragment)(body =>
                    {
                        // Uses sequence numbers 40 through 45; the next literal, 50, follows them
                        // without overlap.
                        RenderDataRow(body, 40, "STATUS", _selectedEnrollment.StudentStatusName);
                        body.AddMarkupContent(50, "\n");

                        body.OpenElement(51, "div");
                        body.AddAttribute(52, "class", "student-data-display");
                        body.OpenElement(53, "b");
                        body.AddContent(54, _loc["PROGRAM"].Value);
                        body.CloseElement();
                        // Set by RefreshData from the route check; when false the program name
                        // renders at the same place as plain text.
                        if (_showEnrollmentDetailLink)
                        {
                            body.OpenElement(55, "span");
                            body.AddContent(56, "\u00A0 ");
                            body.OpenElement(57, "button");
                            body.AddAttribute(58, "class", "btn btn-link");
                            body.AddAttribute(59, "style", "vertical-align: inherit; padding: 0px; font-size: 10pt;");
                            // The lambda reads _id when clicked, so it navigates with the id that
                            // was last loaded.
                            body.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleStudentEnrollmentClick(_id, enrollmentRouteName)));
                            body.AddContent(61, _selectedEnrollment.ProgramName);
                            body.CloseElement();
                            body.CloseElement();
                        }
                        else
                        {
                            body.OpenElement(62, "span");
                            body.AddContent(63, "\u00A0 ");
                            body.AddContent(64, _selectedEnrollment.ProgramName);
                            body.CloseElement();
                        }
                        body.CloseElement();
                        body.AddMarkupContent(65, "\n");

                        RenderDataRow(body, 70, "INSTITUTION", _selectedEnrollment.InstitutionName);
                        body.AddMarkupContent(80, "\n");
                        RenderDataRow(body, 90, "CAMPUS", _selectedEnrollment.CampusName);
                        body.AddMarkupContent(100, "\n");
                        // ToShortDateString formats with the current thread culture, so dates
                        // follow the user's locale settings.
                        RenderDataRow(body, 110, "START_DATE", _selectedEnrollment.StartDate.ToShortDateString());
                        body.AddMarkupContent(120, "\n");
                        RenderDataRow(body, 130, "COMPLETION_DATE", _selectedEnrollment.CompletionDate.ToShortDateString());
                        body.AddMarkupContent(140, "\n");
                        RenderDataRow(body, 150, "ENROLLMENT_LEVEL_STATUS", _selectedEnrollment.EnrollmentLevelStatusName);
                    }));
                    card.CloseComponent();
                }));
                tile.CloseComponent();
                tile.CloseElement();

                if (_data.StudentEnrollments.Count > 1)
                {
                    tile.OpenElement(200, "div");
                    tile.AddAttribute(201, "class", "pb-2");
                    tile.OpenComponent<TelerikCard>(202);
                    tile.AddAttribute(203, "ChildContent", (RenderFragment)(card =>
                    {
                        card.OpenComponent<CardHeader>(204);
                        card.AddAttribute(205, "ChildContent", (RenderFragment)(header =>
                        {
                            header.OpenElement(206, "h5");
                            header.AddAttribute(207, "class", "k-card-title");
                            header.AddContent(208, _loc["OTHER_STUDENT_ENROLLMENTS"].Value);
                            header.CloseElement();
                            header.AddMarkupContent(209, "\n");
                            header.OpenElement(210, "div");
                            header.AddAttribute(211, "class", "small");
                            header.AddContent(212, _loc["SELECT_THE_LINK_TO_VIEW_THE_ENROLLMENT"].Value);
                            header.CloseElement();
                        }));
                        card.CloseComponent();
                        card.AddMarkupContent(213, "\n");
                        card.OpenComponent<CardBody>(214);
                        card.AddAttribute(215, "ChildContent", (RenderFragment)(body =>
                        {
                            // Lists every enrollment whose StudentId differs from the selected
                            // one, newest-numbered first; with StudentIds 5, 9 and 7 and 7
                            // selected, the rows are 9 then 5.
                            var otherEnrollments = _data.StudentEnrollments
                                .Where(w => w.StudentId != _selectedEnrollment.StudentId)
                                .OrderByDescending(o => o.StudentId);

                            foreach (var studentEnrollment in otherEnrollments)
                            {
                                body.OpenElement(216, "div");
                                body.AddAttribute(217, "class", "home-widget pb-2");
                                body.OpenElement(218, "button");
                                // Each foreach iteration has its own studentEnrollment variable,
                                // so every button raises the StudentId of its own row.
                                body.AddAttribute(219, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleOtherStudentEnrollmentClick(studentEnrollment.StudentId)));
                                body.AddAttribute(220, "style", "font-size:10pt; white-space: nowrap; padding: 0px; vertical-align: inherit;");
                                body.AddAttribute(221, "class", "btn btn-link");
                                body.AddContent(222, studentEnrollment.StudentStatusName);
                                body.CloseElement();
                                // Only the status name is a button; the other fields follow as
                                // plain text separated by pipes.
                                body.AddMarkupContent(223, "  |\n");
                                body.AddContent(224, studentEnrollment.ProgramName);
                                body.AddMarkupContent(225, " |\n");
                                body.AddContent(226, studentEnrollment.InstitutionName);
                                body.AddMarkupContent(227, " | \n");
                                body.AddContent(228, studentEnrollment.CampusName);
                                body.AddMarkupContent(229, " | \n");
                                body.AddContent(230, studentEnrollment.EnrollmentLevelStatusName);
                                body.AddMarkupContent(231, " | \n");
                                body.CloseElement();
                            }
                        }));
                        card.CloseComponent();
                    }));
                    tile.CloseComponent();
                    tile.CloseElement();
                }
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(300, "\n");
            builder.AddMarkupContent(301, "<style>\n    .student-profile-pic {\n        border-radius: 8px;\n        max-height: 105px;\n    }\n</style>");
        }

        /// <summary>
        /// Writes one labelled row, a bold localized label followed by the value, consuming
        /// sequence numbers sequence through sequence+5; for 70 that is 70 to 75, so callers must
        /// space their starting numbers at least six apart.
        /// </summary>
        private void RenderDataRow(RenderTreeBuilder builder, int sequence, string labelKey, string value)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "student-data-display");
            builder.OpenElement(sequence + 2, "b");
            builder.AddContent(sequence + 3, _loc[labelKey].Value);
            builder.CloseElement();
            builder.AddContent(sequence + 4, "  ");
            builder.AddContent(sequence + 5, value);
            builder.CloseElement();
        }

        /// <summary>
        /// Runs whenever the parent re-renders with parameters, so the id comparison keeps
        /// unchanged parameters from refetching the profile.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (id != _id)
            {
                _id = id;
                await RefreshData();
            }
        }

        /// <summary>
        /// _loading is set before the first await, so the render Blazor does while this task is
        /// pending shows the spinner; the render after completion shows the result.
        /// </summary>
        private async Task RefreshData()
        {
            _loading = true;

            // Both are reset, so a failed request shows a blank card instead of the previous
            // student's enrollment.
            _data = new StudentProfileModel();
            _selectedEnrollment = new StudentEnrollmentModel();

            try
            {
                using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
                // GetFromJsonAsync throws on a non-success status or unreadable JSON, which lands
                // in the catch with the reset models still in place.
                _data = await client.GetFromJsonAsync<StudentProfileModel>("Profile");
                // When several enrollments share SelectedStudentId, the first in the list is the
                // one shown.
                _selectedEnrollment = _data.StudentEnrollments.FirstOrDefault(w => w.StudentId == _data.SelectedStudentId);
            }
            catch { }

            // Cleared after both success and failure, so the spinner never stays up after the
            // request ends.
            _loading = false;

            if (RoutingAuthRef != null)
            {
                // Asks for the first permitted route starting from this student's enrollment page;
                // for _id 42 it checks "/students/42/enrollment", and the link shows only when the
                // returned route still ends with "enrollment".
                _showEnrollmentDetailLink = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{enrollmentRouteName}").EndsWith(enrollmentRouteName);
            }
        }

        /// <summary>
        /// Builds the path from its arguments; id 42 and subarea "enrollment" give
        /// "/students/42/enrollment".
        /// </summary>
        private void HandleStudentEnrollmentClick(int id, string subarea)
        {
            var uri = $"/students/{id}/{subarea}";
            _navigationManager.NavigateTo(uri);
        }

        /// <summary>
        /// Awaiting the callback lets the parent's handler finish, and an EventCallback also
        /// re-renders its receiver once the handler completes.
        /// </summary>
        private async Task HandleOtherStudentEnrollmentClick(int id)
        {
            await OnShowOtherEnrollment.InvokeAsync(id);
        }
    }
}
