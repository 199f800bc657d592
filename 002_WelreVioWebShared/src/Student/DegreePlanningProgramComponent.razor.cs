/*
 * Renders a two-pane degree planner: the left pane lists a program's requirement categories and
 * their courses, and the right pane lists calendar years, their terms and the courses placed in
 * each term. OnParametersSetAsync loads the student and chooses the program id. ReloadCourses then
 * fetches the plan over HTTP, fills in equivalent course codes and builds the year and term tree
 * from the term list. Drag handlers move a course between or within the panes, update every course
 * with the same Id across the categories, rebuild the years collection and the expanded-node list,
 * and save the planned term with a PUT unless IsWhatIf is set. A radio filter can narrow the left
 * pane to courses that have no term name.
 */
using WelreVio.Sis.StudentPortal.SPA.Models;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System.Collections.ObjectModel;
using System.Net.Http.Json;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student;

public class DegreePlanningProgramComponent : ComponentBase
{
    /// <summary>
    /// Top-level node of the terms tree, one per calendar year; Terms is bound as the child items
    /// field, and StartDate (always 1 January) is used to order years in the expanded-node list.
    /// </summary>
    private class YearsTreeModel
    {
        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public bool Expanded { get; set; } = true;

        public ObservableCollection<TermsTreeModel> Terms { get; set; } = new ObservableCollection<TermsTreeModel>();
    }

    /// <summary>
    /// Second-level node of the terms tree. Id is a term id from the term service, and
    /// ReloadCourses compares it with each course's RegisteredTermId, PlannedTermId and
    /// RecommendedTermId to decide which courses sit under it.
    /// </summary>
    private class TermsTreeModel
    {
        public string Name { get; set; }

        public int Id { get; set; }

        public DateTime StartDate { get; set; }

        public bool Expanded { get; set; } = true;

        public ObservableCollection<DegreePlanningCourseModel> Courses { get; set; } = new ObservableCollection<DegreePlanningCourseModel>();
    }

    /// <summary>
    /// One radio option of the left-pane filter; HandleFilterOptionValueChanged acts on the Value
    /// strings "A" and "P" set in ReloadCourses.
    /// </summary>
    private class FilterOption
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

    [Parameter]
    public int id { get; set; }

    [Parameter]
    public ProgramListModel ProgramItem { get; set; } = new ProgramListModel();

    /// <summary>
    /// Starts at -1, so the first positive ProgramItem.Id always differs from it and triggers a
    /// reload.
    /// </summary>
    private int lastProgramId { get; set; } = -1;

    [Parameter]
    public bool IsWhatIf { get; set; }

    [Parameter]
    public int StudentId { get; set; }

    [CascadingParameter]
    private bool isReadonly { get; set; }

    /// <summary>
    /// Starts at 0, so a StudentId of 0 never triggers a student load. RenderProgramCourseItem also
    /// compares each course's StudentId against it to decide whether to show the link icon.
    /// </summary>
    private int lastStudentId { get; set; }

    /// <summary>
    /// The program whose plan is fetched; 0 or less means the query string is left off and the
    /// server chooses.
    /// </summary>
    private int _programId { get; set; }

    private StudentDetailModel student { get; set; } = new StudentDetailModel();

    [Inject]
    private IStudentsService _studentService { get; set; }

    [Inject]
    private ITermsService _termService { get; set; }

    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; }

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Reads ClockOrCredit from the loaded plan: "C" gives the CREDITS text, and any other value
    /// gives HOURS. Before the first load, the default DegreePlanningModel is used.
    /// </summary>
    private string CreditUnitText => _allData.ClockOrCredit == "C" ? _loc["CREDITS"] : _loc["HOURS"];

    /// <summary>
    /// Builds the markup in code: a splitter whose two panes are rendered by
    /// RenderProgramCoursesPane and RenderTermsPane, then two tip lines and an inline style block.
    /// Sequence numbers are fixed literals in each builder, as the render tree diffing expects.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikSplitter>(0);
        builder.AddAttribute(1, "SplitterPanes", (RenderFragment)(panes =>
        {
            panes.OpenComponent<SplitterPane>(2);
            panes.AddAttribute(3, "ChildContent", (RenderFragment)RenderProgramCoursesPane);
            panes.CloseComponent();
            panes.OpenComponent<SplitterPane>(4);
            panes.AddAttribute(5, "ChildContent", (RenderFragment)RenderTermsPane);
            panes.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "pt-2");
        builder.AddContent(8, _loc["DEGREE_PLANNING_TIP_1"].Value);
        builder.CloseElement();
        builder.OpenElement(9, "div");
        builder.AddContent(10, _loc["DEGREE_PLANNING_NOTE_2"].Value);
        builder.CloseElement();

        builder.AddMarkupContent(11, "<style>\n    .full-bar {\n        width: 100%;\n        height: 14px;\n        border-color: blue;\n        border-radius: 2px;\n    }\n\n    .small-bar {\n        width: 100%;\n        height: 10px;\n    }\n\n    .k-progressbar .k-state-selected {\n        border-color: blue;\n        color: #ffffff;\n        background-color: #3f51b5;\n    }\n\n    ul.k-treeview-lines {\n        padding-inline-start: 5px;\n    }\n</style>");
    }

    /// <summary>
    /// Left pane: a heading with the program name, the show-all/show-pending radio group, and a
    /// tree whose level 0 is categories and level 1 is their Courses. Dragging is turned off when
    /// the cascaded isReadonly is true.
    /// </summary>
    private void RenderProgramCoursesPane(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "height: calc(100vh - 25rem); overflow-y: scroll; scroll-behavior: auto; padding-bottom: 3rem;");

        builder.OpenElement(2, "div");
        builder.OpenElement(3, "b");
        builder.AddContent(4, _loc["DEGREE_PLANNING"].Value);
        builder.AddContent(5, " - ");
        builder.AddContent(6, _allData.ProgramName);
        builder.AddContent(7, " ");
        builder.AddContent(8, _loc["COURSES"].Value);
        builder.CloseElement();
        builder.CloseElement();

        // The radio group's data is the empty array until ReloadCourses fills
        // _courseFilterOptions, so no options appear before the first load.
        builder.OpenComponent<TelerikRadioGroup<FilterOption, string>>(9);
        builder.AddAttribute(10, "Id", "showOption");
        builder.AddAttribute(11, "LabelPosition", RadioGroupLabelPosition.Before);
        builder.AddAttribute(12, "Layout", RadioGroupLayout.Vertical);
        builder.AddAttribute(13, "Data", _courseFilterOptions);
        builder.AddAttribute(14, "Value", _selectedFilterOption);
        builder.AddAttribute(15, "TextField", "Text");
        builder.AddAttribute(16, "ValueField", "Value");
        builder.AddAttribute(17, "ValueChanged", EventCallback.Factory.Create<string>(this, HandleFilterOptionValueChanged));
        builder.CloseComponent();

        builder.OpenComponent<TelerikTreeView>(18);
        builder.AddAttribute(19, "Data", _degreeCategoriesData);
        builder.AddAttribute(20, "OnDrop", EventCallback.Factory.Create<TreeViewDropEventArgs>(this, OnDropFromProgramCourses));
        builder.AddAttribute(21, "ExpandedItems", _expandedItems);
        builder.AddAttribute(22, "Draggable", !isReadonly);
        builder.AddAttribute(23, "TreeViewBindings", (RenderFragment)(bindings =>
        {
            bindings.OpenComponent<TreeViewBinding>(0);
            bindings.AddAttribute(1, "TextField", "Name");
            bindings.AddAttribute(2, "ItemsField", "Courses");
            // The context arrives as object; the cast matches the level-0 binding, whose items are
            // DegreePlanningCategoryModel.
            bindings.AddAttribute(3, "ItemTemplate", (RenderFragment<object>)(context => itemBuilder => RenderCategoryItem(itemBuilder, context as DegreePlanningCategoryModel)));
            bindings.CloseComponent();

            bindings.OpenComponent<TreeViewBinding>(4);
            bindings.AddAttribute(5, "Level", 1);
            bindings.AddAttribute(6, "TextField", "Name");
            bindings.AddAttribute(7, "ItemTemplate", (RenderFragment<object>)(context => itemBuilder => RenderProgramCourseItem(itemBuilder, context as DegreePlanningCourseModel)));
            bindings.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// Draws a category card showing its name and its credit hours, followed by the unit text from
    /// CreditUnitText.
    /// </summary>
    private void RenderCategoryItem(RenderTreeBuilder builder, DegreePlanningCategoryModel category)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "width: 400px; border-radius: 5px; border: 2px solid #091e38; padding: 0.6rem;");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-12");
        builder.AddContent(6, category.Name);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "row");
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "col-12");
        builder.AddContent(11, category.CreditHours);
        builder.AddContent(12, " ");
        builder.AddContent(13, CreditUnitText);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Draws a course card. Border colour and status class follow a fixed order: no TermName keeps
    /// the grey default; a registered course with Status "CG" gets the fulfilled class; any other
    /// registered course gets the registered class with a red border for "PC" and blue otherwise; a
    /// planned-only course gets light blue. A course with an EquivalentCourseId and Status "CG" is
    /// forced to the fulfilled class whatever came before.
    /// </summary>
    private void RenderProgramCourseItem(RenderTreeBuilder builder, DegreePlanningCourseModel course)
    {
        string borderColor = "#ddd";
        string statusClass = "degree-option-status";
        if (!string.IsNullOrEmpty(course.TermName))
        {
            if (course.RegisteredTermId.HasValue)
            {
                if (course.Status == "CG")
                {
                    statusClass = "degree-option-status fulfilled";
                }
                else
                {
                    borderColor = course.Status == "PC" ? "red" : "#2e75b6";
                    statusClass = "degree-option-status registered";
                }
            }
            else
            {
                borderColor = "lightblue";
                statusClass = "degree-option-status planned";
            }
        }
        if (course.EquivalentCourseId.HasValue && course.Status == "CG")
        {
            statusClass = "degree-option-status fulfilled";
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", statusClass);
        builder.AddAttribute(2, "style", "border-radius: 5px; border: 2px solid " + borderColor + "; padding: 0.6rem;");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "row");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "col-12");
        builder.AddContent(7, course.Code);
        builder.AddContent(8, " - ");
        builder.AddContent(9, course.Name);
        // The link icon appears when the course's StudentId differs from the student loaded in
        // OnParametersSetAsync.
        if (course.StudentId != lastStudentId)
        {
            builder.OpenElement(10, "span");
            builder.AddContent(11, " \u00A0 ");
            builder.OpenElement(12, "i");
            builder.AddAttribute(13, "title", _loc["ASSOCIATED_COURSE"].Value);
            builder.AddAttribute(14, "class", "fal fa-link");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        // The status row appears only for courses that ReloadCourses or a drop has given a term
        // name. The icon is chosen by RegisteredTermId and Status, and the text comes from
        // GetCourseStatusText.
        if (!string.IsNullOrEmpty(course.TermName))
        {
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "row");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "col-12");
            if (course.RegisteredTermId.HasValue)
            {
                if (course.Status == "CG")
                {
                    builder.AddMarkupContent(19, "<span class=\"fas fa-check-circle\"></span>");
                }
                else
                {
                    builder.AddMarkupContent(20, "<span class=\"fas fa-check\"></span>");
                }
            }
            else
            {
                builder.AddMarkupContent(21, "<i class=\"fas fa-thumbtack fa-rotate-by\" style=\"--fa-rotate-angle: 45deg;\"></i>");
            }
            builder.OpenElement(22, "span");
            builder.AddAttribute(23, "style", "padding-left: .7rem");
            builder.AddContent(24, GetCourseStatusText(course));
            builder.AddMarkupContent(25, ":\n");
            builder.CloseElement();
            builder.OpenElement(26, "span");
            builder.AddContent(27, course.TermName);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        // Shows the code of the equivalent course that ReloadCourses copied into
        // EquivalentCourseCode. A registered "CG" course can show this row as well as the status
        // row.
        if (course.EquivalentCourseId.HasValue && course.Status == "CG")
        {
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "row");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "col-12");
            builder.AddMarkupContent(32, "<span class=\"fas fa-check-circle\"></span>\n");
            builder.OpenElement(33, "span");
            builder.AddAttribute(34, "style", "padding-left: .7rem");
            builder.AddContent(35, _loc["FULFILLED_EQUIVALENT_COURSE"].Value);
            builder.CloseElement();
            builder.OpenElement(36, "span");
            builder.AddContent(37, course.EquivalentCourseCode);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(38, "div");
        builder.AddAttribute(39, "class", "row");
        builder.OpenElement(40, "div");
        builder.AddAttribute(41, "class", "col-12");
        builder.OpenElement(42, "span");
        builder.AddContent(43, course.CreditHours);
        builder.AddContent(44, " ");
        builder.AddContent(45, CreditUnitText);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Maps a course to a localized status. With a RegisteredTermId, "PC" gives
    /// PENDING_REGISTRATION, "CG" gives FULFILLED and anything else gives REGISTERED. With no
    /// RegisteredTermId, the result is PLANNED whatever the Status.
    /// </summary>
    private string GetCourseStatusText(DegreePlanningCourseModel course)
    {
        if (course.RegisteredTermId.HasValue)
        {
            if (course.Status == "PC")
            {
                return _loc["PENDING_REGISTRATION"];
            }
            return course.Status == "CG" ? _loc["FULFILLED"] : _loc["REGISTERED"];
        }
        return _loc["PLANNED"];
    }

    /// <summary>
    /// Right pane: the DegreeProgress tile, or a what-if notice when IsWhatIf is set, above a
    /// three-level tree of years, terms and term courses.
    /// </summary>
    private void RenderTermsPane(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "height: calc(100vh - 25rem); overflow-y: scroll; padding-bottom: 3rem;");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "fxflex");
        builder.AddAttribute(4, "fxlayout", "row");
        builder.AddAttribute(5, "fxlayoutgap", "1rem grid");
        builder.AddAttribute(6, "style", "padding: 0px 1rem 1rem 0px; flex-direction: row; box-sizing: border-box; display: flex; margin: 0px -1rem -1rem 0px;");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "fxflex", "70");
        builder.AddAttribute(9, "style", "padding: 0px 1rem 1rem 0px; flex: 1 1 100%; box-sizing: border-box; max-width: 80%;");
        if (!IsWhatIf)
        {
            builder.OpenComponent<WelreVio.Web.Shared.Student.Tiles.DegreeProgress>(10);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenElement(11, "span");
            builder.AddContent(12, _loc["VIEWING_THIS_PROGRAM_AS_A_WHAT_IF_EXAMPLE_THIS_VIEW_IS_MATCHING_YOUR_PROGRESS_TO_THE_REQUIREMENTS_FOR_THE_SELECTED_PROGRAM"].Value);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenComponent<TelerikTreeView>(13);
        // _years and _expandedYears are replaced, not edited, by the reload and drop handlers;
        // that gives the tree new references to pick up on the next render.
        builder.AddAttribute(14, "Data", _years);
        builder.AddAttribute(15, "ExpandedItems", _expandedYears);
        builder.AddAttribute(16, "OnDrop", EventCallback.Factory.Create<TreeViewDropEventArgs>(this, OnDropFromTerm));
        builder.AddAttribute(17, "Draggable", !isReadonly);
        builder.AddAttribute(18, "TreeViewBindings", (RenderFragment)(bindings =>
        {
            bindings.OpenComponent<TreeViewBinding>(0);
            bindings.AddAttribute(1, "TextField", "Name");
            bindings.AddAttribute(2, "ItemsField", "Terms");
            bindings.AddAttribute(3, "ItemTemplate", (RenderFragment<object>)(context => itemBuilder => RenderYearItem(itemBuilder, context as YearsTreeModel)));
            bindings.CloseComponent();

            bindings.OpenComponent<TreeViewBinding>(4);
            bindings.AddAttribute(5, "Level", 1);
            bindings.AddAttribute(6, "TextField", "Name");
            bindings.AddAttribute(7, "ItemsField", "Courses");
            bindings.AddAttribute(8, "ItemTemplate", (RenderFragment<object>)(context => itemBuilder => RenderTermItem(itemBuilder, context as TermsTreeModel)));
            bindings.CloseComponent();

            bindings.OpenComponent<TreeViewBinding>(9);
            bindings.AddAttribute(10, "Level", 2);
            bindings.AddAttribute(11, "TextField", "Name");
            bindings.AddAttribute(12, "ItemTemplate", (RenderFragment<object>)(context => itemBuilder => RenderTermCourseItem(itemBuilder, context as DegreePlanningCourseModel)));
            bindings.CloseComponent();
        }));
        // The captured reference lets OnDropFromProgramCourses confirm that a drop landed in this
        // tree and not back in the left pane.
        builder.AddComponentReferenceCapture(19, value => _termsTree = (TelerikTreeView)value);
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void RenderYearItem(RenderTreeBuilder builder, YearsTreeModel year)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "width: 400px; border-radius: 5px; border: 2px solid #091e38; padding: 0.6rem;");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-12");
        builder.AddContent(6, year.Name);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Shows the term name and its start date in the current culture's short date format.
    /// </summary>
    private void RenderTermItem(RenderTreeBuilder builder, TermsTreeModel term)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "kd-border kd-rounded p-sm");
        builder.AddContent(2, term.Name);
        builder.AddContent(3, " - Starts: ");
        builder.AddContent(4, term.StartDate.ToShortDateString());
        builder.CloseElement();
    }

    /// <summary>
    /// Uses the same class rules as the left pane, but without the border colours and with no
    /// separate case for "PC", which shows as registered here.
    /// </summary>
    private void RenderTermCourseItem(RenderTreeBuilder builder, DegreePlanningCourseModel course)
    {
        string statusClass;
        if (course.RegisteredTermId.HasValue)
        {
            statusClass = course.Status == "CG" ? "degree-option-status fulfilled" : "degree-option-status registered";
        }
        else
        {
            statusClass = "degree-option-status planned";
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "kd-border kd-rounded p-sm " + statusClass);
        builder.AddContent(2, course.Code);
        builder.AddContent(3, " - ");
        builder.AddContent(4, course.Name);
        builder.OpenElement(5, "div");
        builder.AddContent(6, course.CreditHours);
        builder.AddContent(7, " ");
        builder.AddContent(8, CreditUnitText);
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Order matters. A student change loads the quasalix, because ReloadCourses returns early
    /// while student.Id is 0. An explicit ProgramItem.Id then overrides the student's own program.
    /// When both change at once, ReloadCourses can run twice.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        // StudentId of 0 never loads because lastStudentId starts at 0. In what-if mode the
        // student's own ProgramId is not copied, so _programId keeps whatever ProgramItem
        // supplied.
        if (StudentId != lastStudentId)
        {
            lastStudentId = StudentId;
            student = await _studentService.GetAsync(lastStudentId);
            if (!IsWhatIf)
            {
                _programId = student.ProgramId;
            }
            await ReloadCourses();
        }
        // Runs on every parameter set. Since lastProgramId is updated only after the reload, a
        // matching id skips the fetch, and ids of 0 or less never set _programId here.
        if (ProgramItem.Id > 0)
        {
            _programId = ProgramItem.Id;
            if (_programId != lastProgramId)
            {
                await ReloadCourses();
                lastProgramId = _programId;
            }
        }
    }



    /// <summary>
    /// Categories shown in the left pane: either all of _allData.Categories or filtered copies
    /// built by HandleFilterOptionValueChanged.
    /// </summary>
    private List<DegreePlanningCategoryModel> _degreeCategoriesData { get; set; } = new List<DegreePlanningCategoryModel>();
    /// <summary>
    /// The whole plan returned by the API; the filter always rebuilds the left pane from its
    /// Categories, never from the filtered list.
    /// </summary>
    private DegreePlanningModel? _allData { get; set; } = new DegreePlanningModel();

    /// <summary>
    /// Holds every current category, so all category nodes render expanded.
    /// </summary>
    private List<DegreePlanningCategoryModel> _expandedItems { get; set; } = new List<DegreePlanningCategoryModel>();
    private ObservableCollection<YearsTreeModel> _years { get; set; } = new ObservableCollection<YearsTreeModel>();

    /// <summary>
    /// Mixes YearsTreeModel and TermsTreeModel objects, because the terms tree expands nodes by
    /// item across levels.
    /// </summary>
    private IEnumerable<object> _expandedYears = Enumerable.Empty<object>();

    /// <summary>
    /// Fetches the plan and rebuilds both trees. It returns without doing anything until a student
    /// with a non-zero Id is loaded, or in what-if mode until a program id is known. The HTTP
    /// client is disposed in the finally block even if the term list or the fetch throws.
    /// </summary>
    private async Task ReloadCourses()
    {
        if (student.Id == 0)
        {
            return;
        }
        if (IsWhatIf && _programId <= 0)
        {
            return;
        }
        var client = _httpClientFactory.CreateClient("StudentPortalAPI");
        try
        {
            var terms = await _termService.GetListAsync();
            _allData = new DegreePlanningModel();
            // Clearing every collection and calling StateHasChanged makes the panes render empty
            // while the plan request is awaited.
            _degreeCategoriesData = new List<DegreePlanningCategoryModel>();            
            _expandedItems = new List<DegreePlanningCategoryModel>();
            _years = new ObservableCollection<YearsTreeModel>();
            StateHasChanged();

            // For example, _programId 12 requests "Students/DegreePlanning?programId=12", and
            // _programId 0 requests "Students/DegreePlanning" with no query.
            var allCourses = await client.GetFromJsonAsync<DegreePlanningModel>($"Students/DegreePlanning{(_programId > 0 ? $"?programId={_programId}" : "")}");

            _allData = allCourses;
            _degreeCategoriesData = _allData.Categories.ToList();
            _expandedItems = _degreeCategoriesData.ToArray().ToList();

            //set equivalent course codes
            foreach (var cat in _degreeCategoriesData)
            {
                // For each course that names an equivalent, every category is searched for a
                // course with that Id. If several categories hold a match, the last one found sets
                // EquivalentCourseCode.
                foreach (var equiv in cat.Courses.Where(w => w.EquivalentCourseId.HasValue))
                {
                    foreach (var cat2 in _degreeCategoriesData)
                    {
                        var equivCourse = cat2.Courses.Where(w => w.Id == equiv.EquivalentCourseId).FirstOrDefault();
                        if (equivCourse != null)
                        {
                            equiv.EquivalentCourseCode = equivCourse.Code;
                        }
                    }
                }
            }

            // Fallback chain for the first planning year: StartDate, then ExpectedStartDate, then
            // today. A missing date becomes DateTime's default, whose year 1 is below 2000 and so
            // moves on to the next source.
            var studentStartDate = student.StartDate.GetValueOrDefault();
            if (studentStartDate.Year < 2000)
            {
                studentStartDate = student.ExpectedStartDate.GetValueOrDefault();
            }
            if (studentStartDate.Year < 2000)
            {
                studentStartDate = DateTime.Now;
            }



            List<YearsTreeModel> outYears = new List<YearsTreeModel>();
            // Five years when the program length is unknown. Otherwise months/12 plus one, plus
            // one more if months do not divide evenly: 18 months gives 1+1+1 = 3 years, 24 months
            // gives 2+1 = 3, and 6 months gives 0+1+1 = 2.
            var years = 5;
            if (ProgramItem.MonthsInProgram > 0)
            {
                years = (ProgramItem.MonthsInProgram / 12) + 1;
                if (Math.DivRem(ProgramItem.MonthsInProgram, 12).Remainder > 0)
                {
                    years++;
                }
            }
            // Year buckets are consecutive calendar years from the start year, each dated 1
            // January, with an empty Terms collection.
            var startYear = studentStartDate.Year;
            for (int i = 0; i < years; i++)
            {
                outYears.Add(new YearsTreeModel() { Name = $"{startYear}", StartDate = new DateTime(startYear, 1, 1), Terms = new ObservableCollection<TermsTreeModel>() });
                startYear++;
            }

            foreach (var year in outYears)
            {
                YearsTreeModel outYear = new YearsTreeModel() { Name = year.Name, StartDate = year.StartDate, Terms = new ObservableCollection<TermsTreeModel>() };
                // Takes this year's terms in start order, skipping TermType "A". Terms in the
                // start year itself must begin in or after the start month. For example, with a
                // start in March 2022, a January 2022 term is skipped, but a January 2023 term
                // passes because its year is later.
                foreach (var term in terms.Where(w => w.TermType != "A" && ((w.StartDate.Year > studentStartDate.Year) || (w.StartDate.Month >= studentStartDate.Month)) && w.StartDate.Year == year.StartDate.Year).OrderBy(o => o.StartDate))
                {
                    TermsTreeModel termModel = new TermsTreeModel() { Name = term.Name, StartDate = term.StartDate, Id = term.Id };
                    foreach (DegreePlanningCategoryModel cat in _degreeCategoriesData)
                    {
                        // Placement precedence: a course goes under its registered term; failing
                        // that, its planned term; failing both, its recommended term. The Id check
                        // keeps a course from being added twice to one term when several
                        // categories hold it. Every match gets TermName set, so the left pane
                        // shows it as placed.
                        foreach (var plannedCourse in cat.Courses.Where(w => w.RegisteredTermId.GetValueOrDefault() == termModel.Id))
                        {
                            if (!termModel.Courses.Where(w => w.Id == plannedCourse.Id).Any())
                            {
                                termModel.Courses.Add(plannedCourse);
                            }
                            plannedCourse.TermName = termModel.Name;
                        }

                        foreach (var plannedCourse in cat.Courses.Where(w => w.PlannedTermId.GetValueOrDefault() == termModel.Id && w.RegisteredTermId == null))
                        {
                            if (!termModel.Courses.Where(w => w.Id == plannedCourse.Id).Any())
                            {
                                termModel.Courses.Add(plannedCourse);
                            }
                            plannedCourse.TermName = termModel.Name;
                        }

                        foreach (var plannedCourse in cat.Courses.Where(w => w.RegisteredTermId == null && w.PlannedTermId == null && w.RecommendedTermId.GetValueOrDefault() == termModel.Id))
                        {
                            if (!termModel.Courses.Where(w => w.Id == plannedCourse.Id).Any())
                            {
                                termModel.Courses.Add(plannedCourse);
                            }
                            plannedCourse.TermName = termModel.Name;
                        }
                    }
                    outYear.Terms.Add(termModel);
                }
                _years.Add(outYear);
            }

            // The filter options are created only after a successful load, so their text uses the
            // localizer at that time.
            _courseFilterOptions = new FilterOption[]
            {
                new FilterOption { Value = "A", Text = _loc["SHOW_ALL"] },
                new FilterOption { Value = "P", Text = _loc["SHOW_PENDING"] }
            };



            // Lists every year (sorted by start date) and every term as expanded, so the whole
            // terms tree opens fully after a reload.
            List<object> list = new List<object>();
            list.AddRange(_years.OrderBy(o => o.StartDate));
            foreach (var year in _years)
            {
                if (year.Terms != null)
                {
                    list.AddRange(year.Terms);
                }

            }

            _expandedYears = list;

            StateHasChanged();
        }
        finally
        {
            client.Dispose();
        }
    }


    private string _selectedFilterOption { get; set; } = "A";
    private FilterOption[] _courseFilterOptions = Array.Empty<FilterOption>();

    /// <summary>
    /// "P" rebuilds the left pane from _allData with only the categories that have a course without
    /// a term name. Each copied category keeps only those courses, but the lists hold the same
    /// course objects, so later drops still update the courses in _allData. Any other value
    /// restores all categories. In both cases every shown category is expanded.
    /// </summary>
    private void HandleFilterOptionValueChanged(string newValue)
    {
        _selectedFilterOption = newValue;
        if (_selectedFilterOption == "P")
        {
            _degreeCategoriesData = new List<DegreePlanningCategoryModel>();
            foreach (var category in _allData.Categories)
            {
                if (category.Courses.Any(w => string.IsNullOrWhiteSpace(w.TermName)))
                {
                    var tempCategory = new DegreePlanningCategoryModel()
                    {
                        Expanded = category.Expanded,
                        CourseCount = category.CourseCount,
                        CreditHours = category.CreditHours,
                        Id = category.Id,
                        Name = category.Name,
                        ProgramCategoryId = category.ProgramCategoryId,
                    };
                    tempCategory.Courses = new List<DegreePlanningCourseModel>(category.Courses.Where(w => string.IsNullOrEmpty(w.TermName)));
                    _degreeCategoriesData.Add(tempCategory);
                }
            }
        }
        else
        {
            _degreeCategoriesData = _allData.Categories.ToList();
        }

        _expandedItems = _degreeCategoriesData.ToArray().ToList();
    }


    /// <summary>
    /// Handles a drag from the left pane. The drop is ignored unless it lands in the terms tree,
    /// the dragged item is a course, and the course has no term name yet.
    /// </summary>
    private async Task OnDropFromProgramCourses(TreeViewDropEventArgs args)
    {
        if (args.DestinationTreeView != _termsTree)
        {
            Console.WriteLine("treeview no match");
            return;
        }
        if (!(args.Item is DegreePlanningCourseModel sourcecourseModel))
        {
            Console.WriteLine("not a course item");
            return;
        }

        if (!string.IsNullOrEmpty(sourcecourseModel.TermName))
        {
            Console.WriteLine("already planned");
            return;//already planned
        }


        // Dropping on a term uses that term. Dropping on a course in the terms tree uses that
        // course's PlannedTermId, searched across all years; a course placed only by registered or
        // recommended term, or a drop on a year, resolves to nothing and the drop is dropped.
        TermsTreeModel termModel = args.DestinationItem as TermsTreeModel;
        if (termModel == null)
        {
            if (args.DestinationItem is DegreePlanningCourseModel planCourseModel)
            {// just copy what they did
                if (planCourseModel.PlannedTermId is int termId && termId > 0)
                {
                    foreach (var year in _years)
                    {
                        if (year.Terms != null)
                        {
                            termModel = year.Terms.FirstOrDefault(w => w.Id == termId);
                            if (termModel != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            if (termModel == null)
            {
                Console.WriteLine("dest not term");
                return;
            }
        }




        // Updates every course with the same Id in any shown category, so a course listed under
        // several categories shows as planned in all of them.
        foreach (var category in _degreeCategoriesData)
        {
            foreach (var item in category.Courses)
            {
                if (item.Id == sourcecourseModel.Id)
                {
                    item.TermName = termModel.Name;
                    item.PlannedTermId = termModel.Id;
                }
            }
        }


        // Only the dragged object is added to the term; the Id-based dedupe used in ReloadCourses
        // is not repeated here, but the earlier TermName check keeps a placed course from being
        // dropped again.
        termModel.Courses.Add(sourcecourseModel);
        // The years are copied into a new collection instance holding the same year objects, so
        // the tree's Data parameter gets a new reference.
        var oldYears = _years.ToArray();
        _years = new ObservableCollection<YearsTreeModel>();
        _years = new ObservableCollection<YearsTreeModel>(oldYears);



        // The expanded list is rebuilt the same way as in ReloadCourses, keeping every year and
        // term open after the drop.
        List<object> list = new List<object>();
        list.AddRange(_years.OrderBy(o => o.StartDate));
        foreach (var year in _years)
        {
            if (year.Terms != null)
            {
                list.AddRange(year.Terms);
            }

        }

        _expandedYears = list;
        StateHasChanged();


        //update db
        if (!IsWhatIf)
        {
            // The new planned term is saved only outside what-if mode; the local trees change
            // either way.
            var client = _httpClientFactory.CreateClient("StudentPortalAPI");
            await client.PutAsJsonAsync($"Students/courses/{sourcecourseModel.Id}?plannedTermId={termModel.Id}", sourcecourseModel);
        }
    }


    private TelerikTreeView _termsTree { get; set; }

    /// <summary>
    /// Handles a drag that starts in the terms tree. Drops on a year node and moves of registered
    /// courses are refused. Otherwise the course is removed from every term, then placed under the
    /// resolved term or, if none resolves, unplanned with plannedTermId 0. The destination tree is
    /// not checked, so a drop into the left pane also unplans the course.
    /// </summary>
    private async Task OnDropFromTerm(TreeViewDropEventArgs args)
    {
        if (args.Item is not DegreePlanningCourseModel sourcecourseModel)
        {
            Console.WriteLine("not a course item");
            return;
        }

        if (args.DestinationItem is YearsTreeModel)
        { //dont drop onto year
            Console.WriteLine("can't drop here.");
            return;
        }

        //course is registered already, don't replan it
        if (sourcecourseModel.RegisteredTermId != null)
        {
            return;
        }


        // Removal runs over every term and clears the course's term, so a course is never in two
        // terms after the move, even if the destination turns out to be its old term.
        foreach (var year in _years)
        {
            foreach (var term in year.Terms)
            {
                term.Courses.Remove(sourcecourseModel);
            }
        }
        sourcecourseModel.TermName = string.Empty;
        sourcecourseModel.PlannedTermId = null;
        var client = _httpClientFactory.CreateClient("StudentPortalAPI");

        // Resolves the destination the same way as OnDropFromProgramCourses: a term node directly,
        // or the PlannedTermId of a course dropped onto.
        TermsTreeModel termModel = args.DestinationItem as TermsTreeModel;
        if (termModel == null)
        {
            if (args.DestinationItem is DegreePlanningCourseModel planCourseModel)
            {// just copy what they did
                if (planCourseModel.PlannedTermId is int termId && termId > 0)
                {
                    foreach (var year in _years)
                    {
                        if (year.Terms != null)
                        {
                            termModel = year.Terms.FirstOrDefault(w => w.Id == termId);
                            if (termModel != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        if (termModel != null)
        {
            termModel.Courses.Add(sourcecourseModel);
            foreach (var category in _degreeCategoriesData)
            {
                foreach (var item in category.Courses)
                {
                    if (item.Id == sourcecourseModel.Id)
                    {
                        item.TermName = termModel.Name;
                        item.PlannedTermId = termModel.Id;
                        
                    }
                }
            }

            //update db
            if (!IsWhatIf)
            {
                await client.PutAsJsonAsync($"Students/courses/{sourcecourseModel.Id}?plannedTermId={termModel.Id}", sourcecourseModel);
            }
        }
        else
        {
            // No term resolved: every copy of the course is cleared, and PlannedTermId is set to 0
            // here, not null as on the dragged object above.
            foreach (var category in _degreeCategoriesData)
            {
                foreach (var item in category.Courses)
                {
                    if (item.Id == sourcecourseModel.Id)
                    {
                        item.TermName = string.Empty;
                        item.PlannedTermId = 0;
                    }
                }
            }

            //update db
            if (!IsWhatIf)
            {
                await client.PutAsJsonAsync($"Students/courses/{sourcecourseModel.Id}?plannedTermId=0", sourcecourseModel);
            }
        }

        // Same new-collection reassignment and expanded-list rebuild as the other drop handler.
        // StateHasChanged is not called, but a handler created through EventCallback.Factory with
        // this component as receiver re-renders it after the handler completes.
        var oldYears = _years.ToArray();
        _years = new ObservableCollection<YearsTreeModel>();
        _years = new ObservableCollection<YearsTreeModel>(oldYears);



        List<object> list = new List<object>();
        list.AddRange(_years.OrderBy(o => o.StartDate));
        foreach (var year in _years)
        {
            if (year.Terms != null)
            {
                list.AddRange(year.Terms);
            }

        }

        _expandedYears = list;


    }
}
