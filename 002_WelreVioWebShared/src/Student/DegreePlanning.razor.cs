/*
 * Renders a degree-planning tab strip for one student. The first tab shows the program the student
 * is enrolled in, then there is one tab per hypothetical "what-if" program, and, unless the view
 * is read-only, a last tab whose selection adds a new what-if entry. RefreshData loads the profile
 * from the "StudentPortalAPI" client's "Profile" endpoint and the program list from
 * IProgramsService, then resolves the enrolled program. Tab clicks go through
 * HandleTabIndexChanged, which either moves the active index or appends a placeholder program.
 * Every tab hands the plan itself to DegreePlanningProgramComponent.
 */
using System.Linq.Expressions;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student
{
    public class DegreePlanningComponent : ComponentBase
    {
        [Parameter]
        public int id { get; set; }

        [CascadingParameter]
        private bool isReadonly { get; set; } = false;

        /// <summary>
        /// Placeholder until RefreshData replaces it. BuildRenderTree and OnParametersSetAsync read
        /// it before the first load finishes, so it must start non-null.
        /// </summary>
        private StudentProfileModel _data { get; set; } = new StudentProfileModel { Id = -1 };

        private TelerikTabStrip tabStripRef { get; set; } = default!;
        /// <summary>
        /// What-if programs in tab order. Entry i is rendered as tab i + 1 because the
        /// current-program tab holds index 0.
        /// </summary>
        private List<HypotheticalProgram> newPrograms { get; set; } = new();
        /// <summary>
        /// Index pushed to the tab strip on each render. The handlers below set it, so the
        /// component, not the strip, decides which tab is shown.
        /// </summary>
        private int activeTabIndex { get; set; }

        [Inject]
        private IProgramsService _programService { get; set; } = default!;
        [Inject]
        private IHttpClientFactory  _httpClientFactory { get; set; } = default!;
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

        private List<ProgramListModel> _programList { get; set; } = [];

        /// <summary>
        /// Left null when the student has no matching enrollment or the program is not in
        /// _programList, because the lookup in RefreshData uses FirstOrDefault.
        /// </summary>
        private ProgramListModel studentProgramItem { get; set; } = new ProgramListModel();

        protected override async Task OnInitializedAsync()
        {
            await RefreshData();
        }

        protected override async Task OnParametersSetAsync()
        {
            // Reloads only when the route id differs from the loaded student. The Profile request
            // passes no id, so the reload always takes whatever student the API returns.
            if (_data.SelectedStudentId != id)
            {
                await RefreshData();
            }
        }

        private async Task RefreshData()
        {
            // The using declaration disposes the client when RefreshData returns, after both
            // awaits.
            using var client = _httpClientFactory.CreateClient("StudentPortalAPI");

            // GetFromJsonAsync throws on a non-success status code, so a failed request ends the
            // refresh before _data is replaced.
            var data = await client.GetFromJsonAsync<StudentProfileModel>("Profile");
            _data = data!;
            var programList = await _programService.GetListAsync(true);
            _programList = programList!;
            // Finds the selected student's enrollment, takes its ProgramId, then takes the program
            // with that Id. For example, an enrollment with ProgramId 12 selects program 12. With
            // no enrollment the ProgramId is null, no Id matches, and the result is null.
            studentProgramItem = _programList.FirstOrDefault(w => w.Id == _data.StudentEnrollments.FirstOrDefault(se => se.StudentId == _data.SelectedStudentId)?.ProgramId)!;
        }

        private void HandleTabIndexChanged(int value)
        {
            // The "new program" tab comes after all what-if tabs, so its index is the what-if
            // count plus one. For example, with two what-if tabs the new-program tab is at index 3.
            if (value == newPrograms.Count + 1)
            {
                // Id -1 marks an unselected program. The combo box shows it as no match, and
                // HandleProgramChanged falls back to the same placeholder.
                newPrograms.Add(new HypotheticalProgram { ProgramItem = new ProgramListModel { Name = _loc["SELECT_PROGRAM"], Id = -1 } });

                // The aim is to select the tab just added. With n tabs now listed, it sits at
                // index n (after the current-program tab at 0). n + 1 is the new-program tab
                // itself. For example, after the first add the count is 1 and the index is 1.
                activeTabIndex = newPrograms.Count;
                // Rerenders so the new tab exists when activeTabIndex points at it.
                StateHasChanged();
            }
            else
            {
                // Plain selection of the current-program tab or a what-if tab.
                activeTabIndex = value;
            }
        }

        private void HandleCloseProgramClick(HypotheticalProgram program)
        {
            // HypotheticalProgram does not override equality here, so this lookup matches by
            // reference, the same instance the close button captured.
            var selectedProgram = newPrograms.FirstOrDefault(w => w == program);
            if (selectedProgram != null)
            {
                newPrograms.Remove(selectedProgram);
                // Removal shifts the indexes of the later tabs, so the view returns to the
                // current-program tab at 0 rather than to a stale index.
                activeTabIndex = 0;
            }
        }

        private void HandleProgramChanged(HypotheticalProgram program, int id)
        {
            // Matches the combo value against _programList. A cleared combo, or any id not in the
            // list, yields null and triggers the fallback below.
            var item = _programList.FirstOrDefault(w => w.Id == id);
            // An id that is not in _programList resets ProgramItem to the placeholder.
            program.ProgramItem = item ?? new ProgramListModel { Name = _loc["SELECT_PROGRAM"], Id = -1 };
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per source position so the renderer can diff frames. The
            // loop reuses 22 to 59 on every iteration, which the builder permits.
            builder.OpenComponent<TelerikTabStrip>(0);
            // The strip reports clicks here instead of switching tabs by itself. This lets a click
            // on the new-program tab be turned into a click on the newly added tab.
            builder.AddAttribute(1, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, HandleTabIndexChanged));
            builder.AddAttribute(2, "ActiveTabIndex", activeTabIndex);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(tabs =>
            {
                // Tab for the student's current program
                tabs.OpenComponent<TabStripTab>(4);
                // GetDefaultStudentEnrollment may return null, in which case the title is null.
                tabs.AddAttribute(5, "Title", _data.GetDefaultStudentEnrollment()?.ProgramName);
                tabs.AddAttribute(6, "Content", (RenderFragment)(content =>
                {
                    content.OpenComponent<TelerikCard>(7);
                    content.AddAttribute(8, "ChildContent", (RenderFragment)(card =>
                    {
                        card.OpenComponent<CardHeader>(9);
                        card.AddAttribute(10, "ChildContent", (RenderFragment)(header =>
                        {
                            header.OpenElement(11, "label");
                            header.AddContent(12, _loc["PROGRAM"].Value);
                            header.AddContent(13, " - ");
                            header.OpenElement(14, "b");
                            header.AddContent(15, _data.GetDefaultStudentEnrollment()?.ProgramName);
                            header.CloseElement();
                            header.CloseElement();
                        }));
                        card.CloseComponent();
                        card.AddMarkupContent(16, "\n                ");
                        card.OpenComponent<CardBody>(17);
                        card.AddAttribute(18, "ChildContent", (RenderFragment)(body =>
                        {
                            body.OpenComponent<DegreePlanningProgramComponent>(19);
                            body.AddAttribute(20, "StudentId", _data.SelectedStudentId);
                            // Can be null, per the lookup in RefreshData. The child component
                            // receives it as is.
                            body.AddAttribute(21, "ProgramItem", studentProgramItem);
                            body.CloseComponent();
                        }));
                        card.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                tabs.CloseComponent();

                // One tab per hypothetical program
                foreach (var prog in newPrograms)
                {
                    // Each loop iteration gets its own prog variable, so the close button, combo
                    // box and reference capture of this tab all act on this entry only.
                    tabs.OpenComponent<TabStripTab>(22);
                    tabs.AddAttribute(23, "HeaderTemplate", (RenderFragment)(header =>
                    {
                        header.AddMarkupContent(24, "<span style=\"color: #0026ff;\" class=\"fas fa-asterisk\">&nbsp; </span>\n                ");
                        header.OpenElement(25, "span");
                        header.AddContent(26, prog.ProgramItem.Name);
                        header.CloseElement();
                    }));
                    tabs.AddAttribute(27, "Content", (RenderFragment)(content =>
                    {
                        content.OpenComponent<TelerikCard>(28);
                        content.AddAttribute(29, "ChildContent", (RenderFragment)(card =>
                        {
                            card.OpenComponent<CardHeader>(30);
                            card.AddAttribute(31, "ChildContent", (RenderFragment)(header =>
                            {
                                header.OpenElement(32, "span");
                                header.AddAttribute(33, "title", _loc["CLOSE"].Value);
                                header.AddAttribute(34, "style", "float: right; cursor: pointer;");
                                // Removes this program from newPrograms. The event callback then
                                // rerenders the strip without the tab.
                                header.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCloseProgramClick(prog)));
                                header.AddMarkupContent(36, "<i class=\"fa fa-2x fa-close\"></i>");
                                header.CloseElement();
                                header.AddMarkupContent(37, "\n\n                        ");
                                header.OpenElement(38, "label");
                                header.AddAttribute(39, "for", "programId");
                                header.AddContent(40, _loc["PROGRAM"].Value);
                                header.CloseElement();
                                header.AddMarkupContent(41, "\n                        ");
                                // The combo holds only ProgramItem.Id. Its changes replace the
                                // whole ProgramItem through HandleProgramChanged instead of
                                // writing the Id, so the tab header name updates too.
                                header.OpenComponent<TelerikComboBox<ProgramListModel, int>>(42);
                                header.AddAttribute(43, "Placeholder", _loc["SELECT_A_PROGRAM"].Value);
                                header.AddAttribute(44, "Data", _programList);
                                header.AddAttribute(45, "Id", "programId");
                                header.AddAttribute(46, "Width", "50%");
                                header.AddAttribute(47, "Value", prog.ProgramItem.Id);
                                header.AddAttribute(48, "ValueExpression", (Expression<Func<int>>)(() => prog.ProgramItem.Id));
                                header.AddAttribute(49, "ValueChanged", EventCallback.Factory.Create<int>(this, v => HandleProgramChanged(prog, v)));
                                header.AddAttribute(50, "TextField", "Name");
                                header.AddAttribute(51, "ValueField", "Id");
                                header.CloseComponent();
                            }));
                            card.CloseComponent();
                            card.AddMarkupContent(52, "\n                    ");
                            card.OpenComponent<CardBody>(53);
                            card.AddAttribute(54, "ChildContent", (RenderFragment)(body =>
                            {
                                body.OpenComponent<DegreePlanningProgramComponent>(55);
                                body.AddAttribute(56, "StudentId", _data.SelectedStudentId);
                                body.AddAttribute(57, "IsWhatIf", true);
                                // Passing a new ProgramItem instance after a combo change is what
                                // signals the child that a different program was chosen.
                                body.AddAttribute(58, "ProgramItem", prog.ProgramItem);
                                // Replaces the default instance from HypotheticalProgram with the
                                // child actually rendered for this tab.
                                body.AddComponentReferenceCapture(59, value => prog.ProgramComponent = (DegreePlanningProgramComponent)value);
                                body.CloseComponent();
                            }));
                            card.CloseComponent();
                        }));
                        content.CloseComponent();
                    }));
                    tabs.CloseComponent();
                }

                // Tab that starts a new hypothetical program
                if (!isReadonly)
                {
                    // When read-only this tab is absent. Index newPrograms.Count + 1 then never
                    // arrives, and no what-if entries are added.
                    tabs.OpenComponent<TabStripTab>(60);
                    tabs.AddAttribute(61, "HeaderTemplate", (RenderFragment)(header =>
                    {
                        header.AddMarkupContent(62, "<span style=\"color: #0026ff;\" class=\"fa fa-plus-circle\">&nbsp; </span>\n                ");
                        header.OpenElement(63, "span");
                        header.AddContent(64, _loc["NEW_PROGRAM"].Value);
                        header.CloseElement();
                    }));
                    tabs.AddAttribute(65, "Content", (RenderFragment)(content =>
                    {
                        content.OpenElement(66, "span");
                        // Shown only briefly, because selecting this tab adds a program and moves
                        // activeTabIndex to the new tab.
                        content.AddContent(67, _loc["INITIALIZING_NEW_PROGRAM_ANALYSIS"].Value);
                        content.CloseElement();
                    }));
                    tabs.CloseComponent();
                }
            }));
            // Stores the rendered tab strip instance once it is created.
            builder.AddComponentReferenceCapture(68, value => tabStripRef = (TelerikTabStrip)value);
            builder.CloseComponent();
            builder.AddMarkupContent(69, "\n\n\n");
            // A plain style element with no scoping. It applies to the whole page, including the
            // progress-bar and tree-view classes used inside the child components.
            builder.AddMarkupContent(70, "<style>\n    .full-bar {\n        width: 100%;\n        height: 14px;\n        border-color: blue;\n        border-radius: 2px;\n    }\n\n    .small-bar {\n        width: 100%;\n        height: 10px;\n    }\n\n    .k-progressbar .k-state-selected {\n        border-color: blue;\n        color: #ffffff;\n        background-color: #3f51b5;\n    }\n\n    ul.k-treeview-lines {\n        padding-inline-start: 5px;\n    }\n</style>");
        }

        /// <summary>
        /// Pairs a chosen program with the child component that renders its plan. One instance per
        /// what-if tab, also used as its identity when closing.
        /// </summary>
        private class HypotheticalProgram
        {
            /// <summary>
            /// A constructed instance that has not been rendered, kept until the reference capture
            /// assigns the rendered one.
            /// </summary>
            public DegreePlanningProgramComponent ProgramComponent { get; set; } = new DegreePlanningProgramComponent();
            public ProgramListModel ProgramItem { get; set; } = new ProgramListModel();
        }
    }
}
