/*
 * Loads one program's catalog structure from the academics API and lets the user edit it as a GoJS
 * diagram or as a grouped grid, then saves it back. RefreshData fetches flat course, activity and
 * attribute rows, AddChildren turns them into the category list _fullProgramCategoryData, and
 * ReloadCourseList starts the diagram through initGoJS and then pushes nodes and links with
 * resetModel. Diagram events come back through ProgramTreeJavascriptEventBridge and change
 * _fullProgramCategoryData, and form handlers change the selected category, course or activity.
 * Node keys ("CAT", "CRSE", "ACT" plus a number) tie each diagram node to its model item, and
 * _viewModelIdCounter hands out the numbers. HandleSaveClick sends the whole list in one PUT and
 * then reloads from the server.
 */
using WelreVio.Sis.Academics.Components.Models;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Net.Http.Json;
using Telerik.Blazor.Components;
using WelreVio.Sis.Academics.Components.Programs;

namespace WelreVio.Web.Shared.Academics.Catalogs;

public partial class ProgramTree
{
    /// <summary>
    /// Scopes every program route (courses, activities, attributes, save) and the catalog course
    /// lookup that overrides course names and hours.
    /// </summary>
    [Parameter]
    public int CatalogId { get; set; }

    /// <summary>
    /// A change of this value triggers the full load in OnParametersSetAsync; a value of 0 or less
    /// loads reference lists but no program tree.
    /// </summary>
    [Parameter]
    public int ProgramId { get; set; }

    /// <summary>
    /// Used only to build the navigation routes in HandleEditClick and HandleCloseClick.
    /// </summary>
    [Parameter]
    public int InstitutionId { get; set; }

    [Parameter]
    public bool FullScreenView { get; set; }

    [CascadingParameter]
    private bool isReadonly { get; set; }

    /// <summary>
    /// Shows the success or error result of saving the program courses or a template.
    /// </summary>
    [CascadingParameter]
    public NotificationComponent notifier { get; set; }

    [Inject]
    private ICatalogsService _catalogService { get; set; }

    [Inject]
    private ICourseGroupTemplatesService _courseTemplateService { get; set; }

    [Inject]
    private IActivityDefinitionsService _activityDefinitionService { get; set; }

    [Inject]
    private IProgramsService _programService { get; set; }

    [Inject]
    private ICoursesService _courseService { get; set; }

    /// <summary>
    /// Creates the named "AcademicsAPI" client for the raw JSON calls; each method disposes its own
    /// client.
    /// </summary>
    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; }

    [Inject]
    private NavigationManager _navigationManager { get; set; }

    [Inject]
    private IJSRuntime JSRuntime { get; set; }

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Lets the JavaScript diagram call back into the bridge; InitTheDiagram replaces it with a new
    /// reference for each new bridge.
    /// </summary>
    private DotNetObjectReference<ProgramTreeJavascriptEventBridge> _objRef;

    /// <summary>
    /// Holds the last model sent to JavaScript: slot 0 is the node array and slot 1 is the link
    /// array.
    /// </summary>
    private GoJsModel _model { get; set; } = new GoJsModel();
    /// <summary>
    /// Text of the "ROOT" node, set from the program name before each model rebuild.
    /// </summary>
    public string RootNode { get; set; }

    /// <summary>
    /// Flat rows from the API. A category repeats once per course row, and rows without a CourseId
    /// carry only the category fields.
    /// </summary>
    private ProgramCourseResponseModel[] _data = new ProgramCourseResponseModel[] { };
    private ProgramActivityModel[] _activities = new ProgramActivityModel[] { };

    /// <summary>
    /// Working tree stored as a flat list of categories, each holding its courses and activities;
    /// diagram events, form edits and saving all read or change this list.
    /// </summary>
    private List<ProgramCategoryModel> _fullProgramCategoryData { get; set; } = new List<ProgramCategoryModel>();
    /// <summary>
    /// Categories in parent-then-child order for the grid, rebuilt by RebuildLevel1Data.
    /// </summary>
    private List<ProgramCategoryModel> _level1Data { get; set; } = new List<ProgramCategoryModel>();

    /// <summary>
    /// HandleNodeSelected sets at most one of the category, program course and program activity
    /// selections; ReloadCourseList clears them.
    /// </summary>
    private ProgramCategoryModel _selectedCategory { get; set; }
    private ProgramCourseModel _selectedProgramCourse { get; set; }
    private ProgramActivityModel _selectedProgramActivity { get; set; }
    /// <summary>
    /// Catalog entry matching the selected program course, used by the course picker.
    /// </summary>
    private ExtendedCourseListModel _selectedCourse { get; set; }
    private ActivityDefinitionListModel _selectedActivity { get; set; }
    private CourseGroupTemplateModel _selectedTemplate { get; set; }
    private ProgramTreeJavascriptEventBridge bridge { get; set; } = new ProgramTreeJavascriptEventBridge();
    /// <summary>
    /// Program loaded by ProgramId. Its Name labels the root node, and ClockOrCredit "C" makes
    /// course text show credits instead of clock hours.
    /// </summary>
    private ProgramEditModel _entity { get; set; } = new ProgramEditModel();

    /// <summary>
    /// All courses ordered by code then name. Entries that also appear in the catalog take the
    /// catalog's name and hours.
    /// </summary>
    private List<ExtendedCourseListModel> _availableCourses = new List<ExtendedCourseListModel>();
    private List<ActivityDefinitionListModel> _availableActivities = new List<ActivityDefinitionListModel>();

    private bool _listSelected { get; set; } = false;
    private ReferenceItemModel[] _catalogYearList = new ReferenceItemModel[] { };
    private ReferenceItemModel[] _catalogList = new ReferenceItemModel[] { };
    /// <summary>
    /// Filled with five localized category types, ids 1 to 5, on each program load.
    /// </summary>
    private ReferenceItemModel[] _categoryTypeList = Array.Empty<ReferenceItemModel>();

    /// <summary>
    /// NCES program codes ordered by name; kept from the previous load if the call returns null.
    /// </summary>
    private List<ReferenceItemModel> _cipCodesData { get; set; } = new List<ReferenceItemModel>();
    private List<CourseGroupTemplateModel> _courseTemplates = new List<CourseGroupTemplateModel>();

    private bool _diagramSelected { get; set; } = true;
    private bool _detailsSelected { get; set; } = true;
    /// <summary>
    /// The view divs switch between the "component-visible" and "component-hidden" classes.
    /// </summary>
    private string _listDivClass { get; set; } = "component-hidden";

    /// <summary>
    /// An element id that starts with a letter and holds the GUID digits without hyphens, so each
    /// component instance has its own diagram host passed to initGoJS.
    /// </summary>
    private string _diagramDivId { get; set; } = "D" + Guid.NewGuid().ToString().Replace("-", "");
    private string _diagramDivClass { get; set; } = "component-visible";

    private bool _showNewCourseDiv { get; set; } = false;
    private bool _showNewActivityDiv { get; set; } = false;
    private bool _showNewGroupDiv { get; set; } = false;
    private string _newGroupName { get; set; }
    private int _newCourseId { get; set; } = 0;
    private int _newActivityId { get; set; } = 0;

    TelerikTextBox _groupNameTextBox { get; set; } = new TelerikTextBox();
    IEnumerable<object> _expandedItems { get; set; } = new List<object>();

    /// <summary>
    /// Starts at -1 so the first parameter set always loads, even when ProgramId is 0.
    /// </summary>
    int _lastProgramId { get; set; } = -1;

    /// <summary>
    /// Runs the load only when ProgramId differs from the last loaded value, so a parameter set
    /// that changes only CatalogId or InstitutionId reloads nothing.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        using var client = _httpClientFactory.CreateClient("AcademicsAPI");

        if (_lastProgramId != this.ProgramId)
        {
            _lastProgramId = this.ProgramId;

            var resultsCip = await client.GetFromJsonAsync<ReferenceItemModel[]>($"ReferenceTypes/NcesProgramCodes");
            if (resultsCip != null)
                _cipCodesData = resultsCip.OrderBy(o => o.Name).ToList();

            // Only a positive id loads the program and the tree; RefreshData also starts the
            // diagram, so without it initGoJS is not called here.
            if (this.ProgramId > 0)
            {
                _entity = await _programService.GetAsync(this.ProgramId);
                await RefreshData();
            }

            // Catalog values replace name, credit hours, clock hours and CEUs on matching courses.
            // Catalog courses missing from the full list are ignored.
            var catalogCourses = await _catalogService.GetCoursesAsync(this.CatalogId);
            _availableCourses = (await _courseService.GetExtendedListAsync()).OrderBy(o => o.Code).ThenBy(o => o.Name).ToList();
            foreach (var crse in catalogCourses)
            {
                var availableCourse = _availableCourses.FirstOrDefault(c => c.Id == crse.CourseId);
                if (availableCourse != null)
                {
                    availableCourse.Name = crse.Name;
                    availableCourse.CreditHours = crse.CreditHours;
                    availableCourse.ClockHours = crse.ClockHours;
                    availableCourse.ContinuingEdUnits = crse.ContinuingEdUnits;
                }
            }

            _availableActivities = (await _activityDefinitionService.GetListAsync()).OrderBy(o => o.Name).ToList();

            // Rebuilt on each load, so the names follow the current localizer culture.
            _categoryTypeList = new ReferenceItemModel[]
            {
                new ReferenceItemModel(){ Id=1, Name=_loc["CORE"] },
                new ReferenceItemModel(){ Id=2, Name=_loc["MAJOR"] },
                new ReferenceItemModel(){ Id=3, Name=_loc["MINOR"] },
                new ReferenceItemModel(){ Id=4, Name=_loc["CONCENTRATION"] },
                new ReferenceItemModel(){ Id=5, Name=_loc["ELECTIVE_POOL"] }
            };
        }
    }

    /// <summary>
    /// Attributes for every course in the program, filtered per course in AddChildren.
    /// </summary>
    private CourseAttributeModel[] _allAttribs { get; set; }
    /// <summary>
    /// Reloads the tree from the server, which drops any unsaved diagram or form edits. It is used
    /// on first load, on cancel and after a successful save, and finishes by restarting the
    /// diagram.
    /// </summary>
    public async Task RefreshData()
    {
        // Cleared first because AddChildren only appends.
        _fullProgramCategoryData = new List<ProgramCategoryModel>();

        using var client = _httpClientFactory.CreateClient("AcademicsAPI");

        var results = await client.GetFromJsonAsync<ProgramCourseResponseModel[]>($"Programs/{this.ProgramId}/catalogs/{this.CatalogId}/courses");
        _data = results;

        var activities = await client.GetFromJsonAsync<ProgramActivityModel[]>($"Programs/{this.ProgramId}/catalogs/{this.CatalogId}/activities");
        _activities = activities;

        var attribs = await client.GetFromJsonAsync<CourseAttributeModel[]>($"Programs/{this.ProgramId}/catalogs/{this.CatalogId}/courses/attributes");
        _allAttribs = attribs;

        _courseTemplates = await _courseTemplateService.GetListAsync();

        // Numbering restarts with each load; NextFreeViewModelId later raises the counter above
        // the category ids, which are database ids and not counter values.
        _viewModelIdCounter = 0;

        // Top-level categories are the rows with a null ParentId, and they link to the "ROOT" node
        // key at level 1.
        await AddChildren(0, null, null, "ROOT");
        await ReloadCourseList();
    }

    /// <summary>
    /// Shared source of course, activity and new-group numbers, which become both ViewModelId and
    /// key suffix.
    /// </summary>
    private int _viewModelIdCounter { get; set; } = 1;

    /// <summary>
    /// Depth-first build of the category list. It returns false when no row has the given parent,
    /// so a leaf's HasChildren is false. Each child's ParentViewModelId is its parent's
    /// CatalogProgramCategoryId, which is also the parent's ViewModelId, so parent links stay
    /// consistent when saved.
    /// </summary>
    private async Task<bool> AddChildren(int level, int? parentViewModelId, int? parentId, string parentCategoryKey)
    {
        if (!_data.Any(c => c.ParentId == parentId))
        {
            return false;
        }

        level++;

        // Distinct on the anonymous type compares all listed fields by value, so a category's
        // repeated course rows collapse into one entry.
        var parentCategories = _data
            .Where(c => c.ParentId == parentId)
            .Select(s => new { s.CategoryName, s.CatalogProgramCategoryId, s.Description, s.ParentId, s.RequiredCredits, s.RequiredCourses, s.CatalogProgramCategoryTypeId, s.CatalogProgramCategoryTypeName, s.NcesProgramCodeId })
            .Distinct();
        foreach (var category in parentCategories)
        {
            // Advances the shared counter once per category; the category's own ViewModelId is its
            // database id below.
            int viewModelId = _viewModelIdCounter++;
            // For example, category 42 gets key "CAT42"; HandleNodeMoved strips the "CAT" prefix
            // to read the number back.
            string categoryKey = "CAT" + category.CatalogProgramCategoryId;
            int categoryViewModelId = category.CatalogProgramCategoryId;

            // The recursion runs before this category is added, so descendants land in the list
            // ahead of their parent; OrderParentsFirst undoes that for the grid.
            var hasChildren = await AddChildren(level, category.CatalogProgramCategoryId, category.CatalogProgramCategoryId, categoryKey);

            var model = new ProgramCategoryModel()
            {
                Level = level,
                ParentViewModelId = parentViewModelId,
                CatalogProgramCategoryId = category.CatalogProgramCategoryId,
                Text = category.CategoryName,
                Description = category.Description,
                HasChildren = hasChildren,
                RequiredCourses = category.RequiredCourses,
                RequiredCredits = category.RequiredCredits,
                NcesProgramCodeId = category.NcesProgramCodeId,
                CatalogProgramCategoryTypeId = category.CatalogProgramCategoryTypeId,
                CatalogProgramCategoryTypeName = category.CatalogProgramCategoryTypeName,
                ViewModelId = categoryViewModelId,
                Key = categoryKey,
                ParentKey = parentCategoryKey
            };

            // Courses for this category in course-name order; rows without a CourseId add only the
            // category itself.
            foreach (var course in _data.Where(c => c.CatalogProgramCategoryId == category.CatalogProgramCategoryId && c.CourseId.HasValue).OrderBy(o => o.CourseName))
            {
                var courseAttributes = _allAttribs.Where(w => w.CourseId == course.CourseId.Value);
                // The key and ViewModelId use the counter after the increment. With the counter at
                // 7, the course gets "CRSE8" and ViewModelId 8, and the counter stays 8.
                viewModelId = _viewModelIdCounter++;
                model.Courses.Add(new ProgramCourseModel
                {
                    CourseId = course.CourseId.Value,
                    Name = course.CourseName,
                    Code = course.CourseCode,
                    Credits = course.CreditHours.GetValueOrDefault(),
                    Hours = course.ClockHours.GetValueOrDefault(),
                    IsRequired = course.IsRequired,
                    RequiresAdvisement = course.RequiresAdvisement,
                    Key = $"CRSE{_viewModelIdCounter}",
                    ViewModelId = _viewModelIdCounter,
                    CourseAttributeNames = courseAttributes.Select(s => s.Name).ToArray()
                });
            }
            // Activities follow the same numbering, with "ACT" keys, so course and activity
            // numbers never collide within one load.
            foreach(var activity in _activities.Where(c => c.CatalogProgramCategoryId == category.CatalogProgramCategoryId).OrderBy(o => o.Name))
            {
                viewModelId = _viewModelIdCounter++;
                var newActivity = new ProgramActivityModel()
                {
                    ActivityDefinitionId = activity.ActivityDefinitionId,
                    Name = activity.Name,
                    IsRequired = activity.IsRequired,
                    RequiresAdvisement = activity.RequiresAdvisement,
                    CatalogProgramCategoryId = activity.CatalogProgramCategoryId,
                    Key = $"ACT{_viewModelIdCounter}",
                    ViewModelId = _viewModelIdCounter
                };
                model.Activities.Add(newActivity);
            }

            _fullProgramCategoryData.Add(model);
        }

        // True tells the caller that at least one child category exists.
        return true;
    }

    /// <summary>
    /// Clears the detail selections, rebuilds the grid list, starts a new diagram bridge and shows
    /// the diagram with a fresh model.
    /// </summary>
    public async Task ReloadCourseList()
    {
        // Clear any details objects
        _selectedCategory = null;
        _selectedProgramCourse = null;
        _selectedProgramActivity = null;
        _selectedTemplate = null;

        RebuildLevel1Data();

        // initGoJS must run before SetDiagramVisible calls resetModel.
        await InitTheDiagram();
        _diagramSelected = true;
        await SetDiagramVisible();
    }
 
    /// <summary>
    /// Builds the flat, ordered group list for the grid. Each category gets a 4-digit sequence
    /// within its parent, prefixed by the SortString its parent holds at that moment. Example:
    /// second child of a parent holding "0003" gets "00030002". Ordering by this string lists each
    /// group under its parent.
    /// </summary>
    private void RebuildLevel1Data()
    {
        _level1Data = new List<ProgramCategoryModel>();

        var categories = new List<ProgramCategoryModel>();

        // Add our category sort string
        var siblingCounts = new Dictionary<string, int>();
        // Only "CAT" keys are categories. Parents must be numbered before children because each
        // child's SortString is prefixed with its parent's.
        foreach (var categoryItem in OrderParentsFirst(_fullProgramCategoryData.Where(w => w.Key.StartsWith("CAT")).ToList()))
        {
            // Siblings are counted per parent ViewModelId as a string, and top-level categories
            // share the key "0". Three top-level groups get "0001", "0002" and "0003".
            if (siblingCounts.TryGetValue(categoryItem.ParentViewModelId.GetValueOrDefault().ToString(), out int count))
            {
                categoryItem.SortString = (++count).ToString("0000");
                siblingCounts[categoryItem.ParentViewModelId.GetValueOrDefault().ToString()] = count;
            }
            else
            {
                siblingCounts.Add(categoryItem.ParentViewModelId.GetValueOrDefault().ToString(), 1);
                categoryItem.SortString = "0001";
            }

            if (categoryItem.ParentViewModelId.HasValue)
            {
                // If the parent key is not in the list, the category keeps its bare four-digit
                // SortString and no ParentText.
                var parent = _fullProgramCategoryData.FirstOrDefault(c => c.Key == categoryItem.ParentKey);
                if (parent != null)
                {
                    // ParentText chains ancestor names with spaces; for example, a parent "Math"
                    // under "Core" gives its children "Core Math".
                    categoryItem.ParentText = (String.IsNullOrWhiteSpace(parent.ParentText) ? "" : parent.ParentText + " ") + parent.Text;
                    // Parents are ordered first, so the parent's SortString already holds its
                    // whole path.
                    categoryItem.SortString = parent.SortString + categoryItem.SortString;
                }
            }
            else
                count++;

            categories.Add(categoryItem);
        }

        // Equal sort strings fall back to the category id.
        _level1Data.AddRange(categories.OrderBy(o => o.SortString).ThenBy(o => o.CatalogProgramCategoryId));
    }

    /// <summary>
    /// Repeatedly places each unplaced category whose parent is already placed or whose parent key
    /// is not a category, such as "ROOT". If no category qualifies, it appends the rest in their
    /// current order, so every pass adds at least one item and the loop ends. Example: [CAT5 under
    /// CAT2, CAT2 under ROOT] becomes [CAT2, CAT5] in two passes.
    /// </summary>
    private List<ProgramCategoryModel> OrderParentsFirst(List<ProgramCategoryModel> categories)
    {
        var ordered = new List<ProgramCategoryModel>();
        while (ordered.Count < categories.Count)
        {
            var ready = categories.Where(c => !ordered.Contains(c) && (ordered.Any(p => p.Key == c.ParentKey) || !categories.Any(p => p.Key == c.ParentKey))).ToList();
            if (ready.Count == 0)
            {
                ready = categories.Where(c => !ordered.Contains(c)).ToList();
            }
            ordered.AddRange(ready);
        }
        return ordered;
    }

    /// <summary>
    /// Returns one above the highest ViewModelId across categories, courses and activities, but
    /// never less than the current counter; with no items it returns the counter or 1. Example:
    /// category ids 40 and 41, course ids up to 9 and a counter of 9 give 42. The counter itself is
    /// not changed.
    /// </summary>
    private int NextFreeViewModelId()
    {
        var usedIds = _fullProgramCategoryData.Select(c => c.ViewModelId)
            .Concat(_fullProgramCategoryData.SelectMany(c => c.Courses).Select(c => c.ViewModelId))
            .Concat(_fullProgramCategoryData.SelectMany(c => c.Activities).Select(a => a.ViewModelId));
        return Math.Max(_viewModelIdCounter, usedIds.DefaultIfEmpty(0).Max() + 1);
    }

    /// <summary>
    /// Refreshes both views after items are added in bulk: it hides the diagram, rebuilds the grid
    /// order, hands bound components new list instances, waits, restores the view and pushes a new
    /// model to JavaScript.
    /// </summary>
    public async Task ReloadTheDiagramModel()
    {
        // Capture current state
        var saveDiagramSelected = _diagramSelected;

        // Hide it while we hack on it
        if (_diagramSelected)
        {
            _diagramSelected = false;
            _diagramDivClass = "component-hidden";
        }

        RebuildLevel1Data();

        // The list is replaced with an empty instance and a render is requested before it is
        // refilled, so bound components see a new collection reference.
        var categoriesCopy = new ProgramCategoryModel[_fullProgramCategoryData.Count];
        _fullProgramCategoryData.CopyTo(categoriesCopy);
        _fullProgramCategoryData = new List<ProgramCategoryModel>();
        StateHasChanged();
        _fullProgramCategoryData.AddRange(categoriesCopy);

        // This nonsense is to get Blazor to recognize that the CheckState value changed
        foreach (var category in _fullProgramCategoryData)
        {
            if (category.Courses != null)
            {
                var coursesCopy = new ProgramCourseModel[category.Courses.Count];
                category.Courses.CopyTo(coursesCopy);
                category.Courses = new List<ProgramCourseModel>();
                StateHasChanged();
                category.Courses.AddRange(coursesCopy);
                StateHasChanged();
            }
        }
        StateHasChanged();
        // Yields for 200 ms before the diagram is shown again and reset.
        await Task.Delay(200);

        // Restore state
        if (saveDiagramSelected == true)
        {
            _diagramSelected = true;
            _diagramDivClass = "component-visible";
        }

        this.RootNode = _entity.Name;
        await ReloadTheModel();
    }

    /// <summary>
    /// Each call creates a new bridge with all ten handlers attached and passes a new object
    /// reference to initGoJS along with the diagram div id.
    /// </summary>
    public async Task InitTheDiagram()
    {
        bridge = new ProgramTreeJavascriptEventBridge();

        bridge.OnNodeMoved += HandleNodeMoved;
        bridge.OnNodeSelected += HandleNodeSelected;
        bridge.OnNewGroupAdded += HandleNewGroupAddedToDiagram;
        bridge.OnNewCourseAdded += HandleNewCourseAddedToDiagram;
        bridge.OnNewActivityAdded += HandleNewActivityAddedToDiagram;
        bridge.OnGroupDeleted += HandleGroupDeletedFromDiagram;
        bridge.OnCourseDeleted += HandleCourseDeletedFromDiagram;
        bridge.OnActivityDeleted += HandleActivityDeletedFromDiagram;
        bridge.OnTemplateCreated += HandleTemplateCreated;
        bridge.OnApplyTemplate += HandleApplyTemplate;

        _objRef = DotNetObjectReference.Create(bridge);

        await JSRuntime.InvokeAsync<string>("initGoJS", _objRef, _diagramDivId);
    }

    private async Task HandleDiagramSelectionClick()
    {
        await SetDiagramVisible();
    }

    /// <summary>
    /// The grid order is rebuilt first because diagram edits may have added, moved or deleted
    /// groups.
    /// </summary>
    private void HandleGridSelectionClick()
    {
        RebuildLevel1Data();
        SetListVisible();
    }

    private void HandleDetailsSelectionClick()
    {
        _detailsSelected = !_detailsSelected;
    }

    /// <summary>
    /// Always reloads the model, so switching back from the grid shows the current state of
    /// _fullProgramCategoryData.
    /// </summary>
    private async Task SetDiagramVisible()
    {
        _diagramSelected = true;
        _listSelected = false;
        _diagramDivClass = "component-visible";
        _listDivClass = "component-hidden";

        this.RootNode = _entity.Name;
        await ReloadTheModel();
    }

    /// <summary>
    /// Rebuilds nodes and links and replaces the whole diagram model in JavaScript.
    /// </summary>
    public async Task ReloadTheModel()
    {
        _model = RebuildModelFromData();
        await JSRuntime.InvokeAsync<string>("resetModel", _model.ModelItems);
    }

    public class GoJsModel
    {
        public object[] ModelItems { get; set; } = new object[2];
    }

    /// <summary>
    /// Type is one of "ROOT", "CAT", "CRSE", "CRSE:REQ", "ACT" or "ACT:REQ"; the ":REQ" suffix
    /// marks required items.
    /// </summary>
    class NodeItem
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }

    private class NodeLink
    {
        public string From { get; set; }
        public string To { get; set; }
    }

    /// <summary>
    /// Flattens the tree into GoJS nodes and parent-to-child links. Keys must be unique within the
    /// model because links refer to them. It also moves the shared counter past every id in use.
    /// </summary>
    public GoJsModel RebuildModelFromData()
    {
        // Raising the counter here means numbers handed out later by the form handlers start above
        // every number already in the tree.
        _viewModelIdCounter = NextFreeViewModelId();

        var nodes = new List<NodeItem>();
        var links = new List<NodeLink>();

        nodes.Add(new NodeItem() { Key = "ROOT", Type = "ROOT", Text = this.RootNode, Description = this.RootNode });

        foreach (var category in _fullProgramCategoryData)
        {
            var catKey = category.Key;

            // Repeated category keys produce one node and one link; courses and activities are
            // added without this check.
            if (!nodes.Any(w => w.Key == catKey))
            {
                // Category text comes from the model's ToString, the same text
                // UpdateSelectedCategoryNodeText sends after edits.
                nodes.Add(new NodeItem() { Key = catKey, Type = "CAT", Text = category.ToString() });
                // Top-level categories link from "ROOT" because AddChildren and the add-group
                // handlers give them that ParentKey.
                links.Add(new NodeLink() { From = category.ParentKey, To = catKey });
            }

            if (category.Courses != null)
            {
                foreach (var course in category.Courses)
                {
                    var courseKey = course.Key;
                    var courseType = course.IsRequired ? "CRSE:REQ" : "CRSE";

                    // The "0.##" format drops trailing zeros: 3.00 credits shows as "(3)" and 2.50
                    // as "(2.5)".
                    var courseText = $"{course.Code} - {course.Name} ({(_entity.ClockOrCredit == "C" ? course.Credits : course.Hours).ToString("0.##")})";
                    nodes.Add(new NodeItem() { Key = courseKey, Type = courseType, Text = courseText });
                    links.Add(new NodeLink() { From = catKey, To = courseKey });
                }
            }
            if (category.Activities != null)
            {
                foreach (var activity in category.Activities)
                {
                    var activityKey = activity.Key;
                    var activityType = activity.IsRequired ? "ACT:REQ" : "ACT";
                    var activityText = activity.Name;
                    nodes.Add(new NodeItem() { Key = activityKey, Type = activityType, Text = activityText });
                    links.Add(new NodeLink() { From = catKey, To = activityKey });
                }
            }
        }

        var goJsModel = new GoJsModel();
        goJsModel.ModelItems[0] = nodes.ToArray();
        goJsModel.ModelItems[1] = links.ToArray();

        return goJsModel;
    }

    /// <summary>
    /// Hides the diagram, shows the grid and, as in ReloadTheDiagramModel, replaces the category
    /// and course lists with new instances between render requests.
    /// </summary>
    private void SetListVisible()
    {
        _diagramSelected = false;
        _diagramDivClass = "component-hidden";

        var categoriesCopy = new ProgramCategoryModel[_fullProgramCategoryData.Count];
        _fullProgramCategoryData.CopyTo(categoriesCopy);
        _fullProgramCategoryData = new List<ProgramCategoryModel>();
        StateHasChanged();

        _listSelected = true;
        _listDivClass = "component-visible";

        _fullProgramCategoryData.AddRange(categoriesCopy);
        // This nonsense is to get Blazor to recognize that the CheckState value changed
        foreach (var category in _fullProgramCategoryData)
        {
            if (category.Courses != null)
            {
                var coursesCopy = new ProgramCourseModel[category.Courses.Count];
                category.Courses.CopyTo(coursesCopy);
                category.Courses = new List<ProgramCourseModel>();
                StateHasChanged();
                category.Courses.AddRange(coursesCopy);
                StateHasChanged();
            }
        }
        StateHasChanged();
    }

    /// <summary>
    /// Changes one node's text in the JavaScript model without rebuilding the whole model.
    /// </summary>
    public async Task UpdateNodeText(string key, string value)
    {
        await JSRuntime.InvokeAsync<string>("updateNodeText", key, value);
    }

    /// <summary>
    /// The type argument is "CRSE" or "ACT".
    /// </summary>
    public async Task UpdateRequiredFlag(string key, bool isRequired, string type)
    {
        await JSRuntime.InvokeAsync<string>("updateRequiredFlag", key, isRequired, type);
    }

    /// <summary>
    /// Moves a course or activity to the category named by the event's category key. The search
    /// stops at the first category that holds the child key and whose target category is found.
    /// </summary>
    private void HandleNodeMoved(object sender, NodeMovedEventArgs args)
    {
        Console.WriteLine("Moved " + args.ChildNodeKey + " to " + args.CategoryNodeKey);

        // Keys look like "CRSE15" or "ACT15" and "CAT42"; the parsed numbers are used only in
        // console output, and Convert.ToInt32 throws for a key without a numeric suffix.
        var id = Convert.ToInt32(args.ChildNodeKey.Replace("CRSE", "").Replace("ACT", ""));
        var parentIdAfter = Convert.ToInt32(args.CategoryNodeKey.Replace("CAT", ""));

        foreach (var category in _fullProgramCategoryData)
        {
            if (category.Courses != null)
            {
                // Check for matching course
                var existingNode = category.Courses.FirstOrDefault(c => c.Key == args.ChildNodeKey);
                if (existingNode != null)
                {
                    Console.WriteLine($"** Found the course: {id} **");
                    category.Courses.Remove(existingNode);
                    var newCat = _fullProgramCategoryData.FirstOrDefault(c => c.Key == args.CategoryNodeKey);
                    if (newCat != null)
                    {
                        newCat.Courses.Add(existingNode);
                        Console.WriteLine($"*** MOVED IT ***");
                        return;
                    }
                }
            }
            if (category.Activities != null)
            {
                // Check for matching activity
                var existingNode = category.Activities.FirstOrDefault(c => c.Key == args.ChildNodeKey);
                if (existingNode != null)
                {
                    Console.WriteLine($"** Found the course: {id} **");
                    category.Activities.Remove(existingNode);
                    var newCat = _fullProgramCategoryData.FirstOrDefault(c => c.Key == args.CategoryNodeKey);
                    if (newCat != null)
                    {
                        newCat.Activities.Add(existingNode);
                        Console.WriteLine($"*** MOVED IT ***");
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a group created in the diagram. Its ViewModelId is the number in the JavaScript key,
    /// and its CatalogProgramCategoryId of 0 marks it as not yet saved.
    /// </summary>
    private void HandleNewGroupAddedToDiagram(object sender, NewGroupAddedEventArgs args)
    {
        var newId = int.Parse(args.ChildNodeKey.Replace("CAT", ""));

        ProgramCategoryModel parentCatModel = null;
        if (args.ParentNodeKey == "ROOT")
        {
            // A temporary ROOT model supplies level 0, so the new group gets level 1, and a
            // default ParentViewModelId, which HandleSaveClick sends as no parent when it is 0.
            parentCatModel = new ProgramCategoryModel { Key = "ROOT", Level = 0 };
        }
        else
        {
            parentCatModel = _fullProgramCategoryData.FirstOrDefault(w => w.Key == args.ParentNodeKey);
        }

        var newCat = new ProgramCategoryModel
        {
            ParentViewModelId = parentCatModel.ViewModelId,
            ParentKey = parentCatModel.Key,
            Key = args.ChildNodeKey,
            Description = "",
            Level = parentCatModel.Level + 1,
            Text = "new group",
            CatalogProgramCategoryId = 0,
            ViewModelId = newId
        };

        _fullProgramCategoryData.Add(newCat);
    }

    /// <summary>
    /// Adds a course node created in the diagram, with CourseId 0 and a localized prompt name until
    /// a course is picked. The event is ignored when the parent key matches no category.
    /// </summary>
    private void HandleNewCourseAddedToDiagram(object sender, NewCourseAddedEventArgs args)
    {
        var newId = int.Parse(args.ChildNodeKey.Replace("CRSE", ""));

        var parentCatModel = _fullProgramCategoryData.FirstOrDefault(w => w.Key == args.ParentNodeKey);

        if (parentCatModel != null)
        {
            var newCourse = new ProgramCourseModel
            {
                ViewModelId = newId,
                Key = args.ChildNodeKey,
                CourseId = 0,
                Credits = 0,
                Hours = 0,
                Name = _loc["SELECT_A_COURSE"]
            };

            parentCatModel.Courses.Add(newCourse);
        }
    }

    /// <summary>
    /// Same as the course handler, but for activities; the ActivityDefinitionId is left at its
    /// default until one is picked.
    /// </summary>
    private void HandleNewActivityAddedToDiagram(object sender, NewActivityAddedEventArgs args)
    {
        var newId = int.Parse(args.ChildNodeKey.Replace("ACT", ""));

        var parentCatModel = _fullProgramCategoryData.FirstOrDefault(w => w.Key == args.ParentNodeKey);

        if (parentCatModel != null)
        {
            var activity = new ProgramActivityModel
            {
                ViewModelId = newId,
                Key = args.ChildNodeKey,
                Name = _loc["SELECT_AN_ACTIVITY"]
            };

            parentCatModel.Activities.Add(activity);
        }
    }

    /// <summary>
    /// Removes only the category entry matching the key and clears the category selection.
    /// </summary>
    private void HandleGroupDeletedFromDiagram(object sender, GroupDeletedEventArgs args)
    {
        var existingNode = _fullProgramCategoryData.FirstOrDefault(w => w.Key == args.NodeKey);
        if (existingNode != null)
        {
            _fullProgramCategoryData.Remove(existingNode);
        }
        _selectedCategory = null;
    }

    /// <summary>
    /// Uses _selectedProgramCourse as the search variable, so the course selection is null
    /// afterwards whether or not a match is found.
    /// </summary>
    private void HandleCourseDeletedFromDiagram(object sender, CourseDeletedEventArgs args)
    {
        foreach (var category in _fullProgramCategoryData)
        {
            if (category.Courses != null)
            {
                _selectedProgramCourse = category.Courses.FirstOrDefault(w => w.Key == args.NodeKey);
                if (_selectedProgramCourse != null)
                {
                    category.Courses.Remove(_selectedProgramCourse);
                    _selectedProgramCourse = null;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Same pattern for activities: the activity selection ends up null in every case.
    /// </summary>
    private void HandleActivityDeletedFromDiagram(object sender, ActivityDeletedEventArgs args)
    {
        foreach (var category in _fullProgramCategoryData)
        {
            if (category.Activities != null)
            {
                _selectedProgramActivity = category.Activities.FirstOrDefault(w => w.Key == args.NodeKey);
                if (_selectedProgramActivity != null)
                {
                    category.Activities.Remove(_selectedProgramActivity);
                    _selectedProgramActivity = null;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Needs a selected category. Opens the template form in creation mode with an empty name for
    /// that category.
    /// </summary>
    private void HandleTemplateCreated(object sender, TemplateCreatedEventArgs args)
    {
        _selectedTemplate = new CourseGroupTemplateModel { Id = 0, CategoryId = _selectedCategory.CatalogProgramCategoryId, Name = String.Empty, IsCreation = true };
        StateHasChanged();
    }

    /// <summary>
    /// Opens the template form in apply mode; Id 0 stays until HandleOnTemplateChange loads the
    /// chosen template.
    /// </summary>
    private void HandleApplyTemplate(object sender, ApplyTemplateEventArgs args)
    {
        _selectedTemplate = new CourseGroupTemplateModel { Id = 0, CategoryId = _selectedCategory.CatalogProgramCategoryId, IsCreation = false };
        StateHasChanged();
    }

    /// <summary>
    /// Replaces the form model with the stored template for the chosen id.
    /// </summary>
    private async Task HandleOnTemplateChange()
    {
        _selectedTemplate = await _courseTemplateService.GetAsync(_selectedTemplate.Id);
    }

    /// <summary>
    /// Saves the selected category's current courses and activities under the entered name. A 200
    /// or 201 closes the form and reloads the template list; any other status shows the response
    /// body.
    /// </summary>
    private async Task HandleSubmitTemplateForm()
    {
        var response = await _courseTemplateService.SaveCategoryAsTemplateAsync(_selectedTemplate.Name, _selectedCategory.Courses, _selectedCategory.Activities);
        if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created)
        {
            notifier.ShowSuccess(_loc["TEMPLATE_SAVED"]);
            _selectedTemplate = null;
            StateHasChanged();
            _courseTemplates = await _courseTemplateService.GetListAsync();
        }
        else
        {
            var errorMessage = await response.Content.ReadAsStringAsync();
            notifier.ShowError($"{_loc["SAVE_FAILED"]}", errorMessage);
        }
    }

    private async Task HandleApplyTemplateForm()
    {
        // Only courses whose CourseId and activities whose ActivityDefinitionId are not already in
        // the category are added.
        var template = await _courseTemplateService.GetAsync(_selectedTemplate.Id);

        // New numbers start above every ViewModelId in use and the shared counter, and the counter
        // also advances for skipped items. Example: a max of 12 gives the first template item
        // ViewModelId 15 and key "CRSE15". Group, course and activity ViewModelIds are all included.
        int viewModelIdCounter = NextFreeViewModelId();
        // The local counter is not written back to _viewModelIdCounter; later calls to
        // NextFreeViewModelId still skip these numbers because it scans the ids in use.
        viewModelIdCounter++;

        foreach (var course in template.Courses)
        {
            viewModelIdCounter++;
            if (!_selectedCategory.Courses.Any(x => x.CourseId == course.CourseId))
            {
                _selectedCategory.Courses.Add(new ProgramCourseModel
                {
                    CourseId = course.CourseId,
                    Name = course.CourseName,
                    Code = course.CourseCode,
                    Credits = course.Credits,
                    Hours = course.Hours,
                    IsRequired = course.IsRequired,
                    RequiresAdvisement = course.RequiresAdvisement,
                    Key = $"CRSE{viewModelIdCounter}",
                    ViewModelId = viewModelIdCounter
                });
            }
        }
        foreach(var activity in template.Activities)
        {
            viewModelIdCounter++;
            if(!_selectedCategory.Activities.Any(x => x.ActivityDefinitionId == activity.ActivityDefinitionId))
            {
                _selectedCategory.Activities.Add(new ProgramActivityModel
                {
                    ActivityDefinitionId = activity.ActivityDefinitionId,
                    RequiresAdvisement = activity.RequiresAdvisement,
                    IsRequired = activity.IsRequired,
                    Key = $"ACT{viewModelIdCounter}",
                    ViewModelId = viewModelIdCounter
                });
            }
        }

        // New list instances let bound components detect the added items before the diagram
        // reload.
        var newCourses = _selectedCategory.Courses.ToArray();
        _selectedCategory.Courses = newCourses.ToList();

        var newActivities = _selectedCategory.Activities.ToArray();
        _selectedCategory.Activities = newActivities.ToList();

        StateHasChanged();

        await ReloadTheDiagramModel();
    }

    /// <summary>
    /// Clears every selection, then uses the key prefix to find the matching category, course or
    /// activity. Keys such as "ROOT", or an unselect event, leave all selections null.
    /// _selectedCourse and _selectedActivity are reassigned only when a matching item is found.
    /// </summary>
    private void HandleNodeSelected(object sender, NodeSelectedEventArgs args)
    {
        _selectedCategory = null;
        _selectedProgramCourse = null;
        _selectedProgramActivity = null;
        _selectedTemplate = null;

        if (args.Selected)
        {
            if (args.NodeKey.StartsWith("CAT"))
            {
                _selectedCategory = _fullProgramCategoryData.FirstOrDefault(w => w.Key == args.NodeKey);
            }
            if (args.NodeKey.StartsWith("CRSE"))
            {
                foreach (var category in _fullProgramCategoryData)
                {
                    if (category.Courses != null)
                    {
                        _selectedProgramCourse = category.Courses.FirstOrDefault(w => w.Key == args.NodeKey);
                        if (_selectedProgramCourse != null)
                        {
                            _selectedCourse = _availableCourses.FirstOrDefault(w => w.Id == _selectedProgramCourse.CourseId);
                            break;
                        }
                    }
                }
            }
            if (args.NodeKey.StartsWith("ACT"))
            {
                foreach (var category in _fullProgramCategoryData)
                {
                    if (category.Activities != null)
                    {
                        _selectedProgramActivity = category.Activities.FirstOrDefault(w => w.Key == args.NodeKey);
                        if (_selectedProgramActivity != null)
                        {
                            _selectedActivity = _availableActivities.FirstOrDefault(w => w.Id == _selectedProgramActivity.ActivityDefinitionId);
                            break;
                        }
                    }
                }
            }
        }

        StateHasChanged();
    }

    /// <summary>
    /// Points the selected program course at another catalog course. An id not in the available
    /// list resets credits, hours and flags and puts back the prompt name. Either way, the diagram
    /// node text is updated to match.
    /// </summary>
    private async Task HandleSelectedCourseValueChange(int value)
    {
        if (_selectedProgramCourse == null)
        {
            _selectedCourse = null;
            return;
        }

        _selectedProgramCourse.CourseId = value;
        _selectedProgramCourse.Name = "";

        _selectedCourse = _availableCourses.FirstOrDefault(w => w.Id == value);
        if (_selectedCourse == null)
        {
            _selectedProgramCourse.Credits = 0;
            _selectedProgramCourse.Hours = 0;
            _selectedProgramCourse.IsRequired = false;
            _selectedProgramCourse.RequiresAdvisement = false;
            _selectedProgramCourse.Name = _loc["SELECT_A_COURSE"];
            await UpdateNodeText(_selectedProgramCourse.Key, _selectedProgramCourse.Name);
            return;
        }

        _selectedProgramCourse.Credits = _selectedCourse.CreditHours;
        _selectedProgramCourse.Hours = _selectedCourse.ClockHours;
        _selectedProgramCourse.Name = _selectedCourse.Name;

        // The node text uses the same code, name and hours-or-credits shape as
        // RebuildModelFromData.
        var newKey = $"{_selectedCourse.Code} - {_selectedCourse.Name} ({(_entity.ClockOrCredit == "C" ? _selectedCourse.CreditHours : _selectedCourse.ClockHours)})";
        await UpdateNodeText(_selectedProgramCourse.Key, newKey);
    }

    /// <summary>
    /// Same flow for activities; the node text is the activity name, or empty if the name is null.
    /// </summary>
    private async Task HandleSelectedActivityValueChange(int value)
    {
        if (_selectedProgramActivity == null)
        {
            _selectedActivity = null;
            return;
        }

        _selectedProgramActivity.ActivityDefinitionId = value;
        _selectedProgramActivity.Name = "";

        _selectedActivity = _availableActivities.FirstOrDefault(w => w.Id == value);
        if(_selectedActivity == null)
        {
            _selectedProgramActivity.IsRequired = false;
            _selectedProgramActivity.RequiresAdvisement = false;
            _selectedProgramActivity.Name = _loc["SELECT_AN_ACTIVITY"];
            await UpdateNodeText(_selectedProgramActivity.Key, _selectedProgramActivity.Name);
            return;
        }

        _selectedProgramActivity.Name = _selectedActivity.Name;
        var newKey = _selectedActivity.Name ?? "";
        await UpdateNodeText(_selectedProgramActivity.Key, newKey);
    }
    /// <summary>
    /// Needs a selected program course; the model flag and the node's required marker are changed
    /// together.
    /// </summary>
    private async Task HandleCourseRequiredChange(bool isRequired)
    {
        _selectedProgramCourse.IsRequired = isRequired;
        await UpdateRequiredFlag(_selectedProgramCourse.Key, isRequired, "CRSE");
    }

    /// <summary>
    /// Needs a selected program activity, in the same way as the course version.
    /// </summary>
    private async Task HandleActivityRequiredChange(bool isRequired)
    {
        _selectedProgramActivity.IsRequired = isRequired;
        await UpdateRequiredFlag(_selectedProgramActivity.Key, isRequired, "ACT");
    }

    protected async void Save()
    {
        await JSRuntime.InvokeAsync<string>("saveDiagram");
    }

    protected async void Load()
    {
        await JSRuntime.InvokeAsync<string>("loadDiagram");
    }

    /// <summary>
    /// Needs a selected category; the node text is rebuilt from the category after each change.
    /// </summary>
    private async Task GroupNameChanged(string value)
    {
        _selectedCategory.Text = value;
        await UpdateSelectedCategoryNodeText();
    }

    /// <summary>
    /// Credits are refreshed through the same node-text path as the name.
    /// </summary>
    private async Task GroupCreditsChanged(decimal value)
    {
        _selectedCategory.RequiredCredits = value;
        await UpdateSelectedCategoryNodeText();
    }

    private async Task UpdateSelectedCategoryNodeText()
    {
        await UpdateNodeText(_selectedCategory.Key, _selectedCategory.ToString());
    }

    /// <summary>
    /// A grid click on a group; it clears the course selection but leaves any activity selection
    /// set.
    /// </summary>
    private void HandleCategoryItemClick(string key)
    {
        var category = _fullProgramCategoryData.FirstOrDefault(c => c.Key == key);

        _selectedCategory = category;
        _selectedProgramCourse = null;
    }

    /// <summary>
    /// Rows that are not ProgramCourseModel leave the course selection null.
    /// </summary>
    private void HandleCourseGridClick(GridRowClickEventArgs args)
    {
        var courseItem = args.Item as ProgramCourseModel;

        _selectedCategory = null;
        _selectedProgramCourse = courseItem;
    }

    /// <summary>
    /// Adds an empty course row to the selected category, with CourseId -1 and no name, using a new
    /// list so the grid sees the change. With the counter at 20, the row gets ViewModelId 20 and
    /// key "CRSE20", and the counter becomes 21.
    /// </summary>
    private void HandleAddNewCourseClick()
    {
        var selCat = _selectedCategory;
        if (selCat == null) return;

        var oldArr = new ProgramCourseModel[selCat.Courses.Count];
        selCat.Courses.CopyTo(oldArr);
        var courses = oldArr.ToList();
        var newViewModelId = _viewModelIdCounter++;
        courses.Add(new ProgramCourseModel { ViewModelId = newViewModelId, Key = $"CRSE{newViewModelId}", CourseId = -1, Name = "" });
        selCat.Courses = new List<ProgramCourseModel>(courses);
        Console.WriteLine($"ADD COURSE: {selCat.Text} - {selCat.Courses.Count}");

        _newCourseId = 0;
        StateHasChanged();
    }
    private void HandleRemoveCourseClick()
    {
        var selectedItem = _selectedProgramCourse;

        if (selectedItem == null) return;
    }

    /// <summary>
    /// Drops local edits by reloading the tree from the server.
    /// </summary>
    private async Task HandleCancelClick()
    {
        await RefreshData();
    }

    private void HandleEditClick()
    {
        _navigationManager.NavigateTo($"/settings/config/{InstitutionId}/academics/catalogs/{CatalogId}/programs/{ProgramId}/courses");
    }

    /// <summary>
    /// Sends the whole tree in one PUT. Each category's Id is its ViewModelId: the database id for
    /// loaded groups, or a counter or diagram number for new ones. ParentId uses the same
    /// numbering, so new groups keep their parent links. Courses and activities send only their ids
    /// and flags.
    /// </summary>
    private async Task HandleSaveClick()
    {
        using var client = _httpClientFactory.CreateClient("AcademicsAPI");

        var saveRequest = new SaveProgramCatalogCommandRequest();

        saveRequest.ProgramId = _entity.Id;

        foreach (var category in _fullProgramCategoryData)
        {
            var catSaveModel = new CatalogProgramCategoryItem()
            {
                Name = category.Text,
                Description = category.Description,
                RequiredCourses = category.RequiredCourses,
                RequiredCredits = category.RequiredCredits,
                NcesProgramCodeId = category.NcesProgramCodeId,
                CatalogProgramCategoryTypeId = category.CatalogProgramCategoryTypeId,
                CatalogProgramCategoryTypeName = category.CatalogProgramCategoryTypeName,
                Id = category.ViewModelId,
                ParentId = category.ParentViewModelId == 0 ? null : category.ParentViewModelId
            };

            foreach (var course in category.Courses)
            {
                catSaveModel.Courses.Add(new CatalogProgramCourseItem()
                {
                    CourseId = course.CourseId,
                    RequiresAdvisement = course.RequiresAdvisement,
                    IsRequired = course.IsRequired
                });
            }
            foreach (var act in category.Activities)
            {
                catSaveModel.Activities.Add(new CatalogProgramActivityItem()
                {
                    ActivityDefinitionId = act.ActivityDefinitionId,
                    RequiresAdvisement = act.RequiresAdvisement,
                    IsRequired = act.IsRequired
                });
            }

            saveRequest.Categories.Add(catSaveModel);
        }

        var response = await client.PutAsJsonAsync($"Programs/{_entity.Id}/catalogs/{CatalogId}/courses", saveRequest);

        // A success reloads the tree so ids and keys come from the saved data; a failure keeps
        // local edits and shows the response body.
        if (response.IsSuccessStatusCode)
        {
            notifier.ShowSuccess(_loc["PROGRAM_COURSES_SAVED_SUCCESSFULLY"]);
            await RefreshData();
        }
        else
        {
            var errorMessage = await response.Content.ReadAsStringAsync();
            notifier.ShowError(_loc["FAILED_TO_SAVE"], errorMessage);
        }
    }

    /// <summary>
    /// Adds a group under the selected category, or under ROOT when none is selected, always with
    /// level 1. With ids in use up to 41 and a counter of 9, the group gets "CAT42" and the counter
    /// becomes 43. Only the grid list is rebuilt here.
    /// </summary>
    private void HandleAddNewGroupClick()
    {
        _viewModelIdCounter = NextFreeViewModelId();
        var newId = _viewModelIdCounter++;

        _fullProgramCategoryData.Add(new ProgramCategoryModel()
        {
            Level = 1,
            ParentViewModelId = _selectedCategory?.ViewModelId,
            ParentKey = _selectedCategory?.Key ?? "ROOT",
            Key = $"CAT{newId}",
            Text = "new group",
            ViewModelId = newId
        });

        // A new list instance lets bound components detect the added group.
        var categoriesCopy = _fullProgramCategoryData.ToArray();
        _fullProgramCategoryData = new List<ProgramCategoryModel>(categoriesCopy);

        _showNewGroupDiv = false;
        RebuildLevel1Data();
    }
    /// <summary>
    /// Adds an empty activity row to the selected category, with Id -1 and no name, using a new
    /// list so the grid sees the change; numbering is the same as for courses.
    /// </summary>
    private void HandleAddNewActivityClick()
    {
        var selCat = _selectedCategory;
        if (selCat == null) return;

        var oldArr = new ProgramActivityModel[selCat.Activities.Count];
        selCat.Activities.CopyTo(oldArr);
        var activities = oldArr.ToList();
        var newViewModelId = _viewModelIdCounter++;
        activities.Add(new ProgramActivityModel { ViewModelId = newViewModelId, Key = $"ACT{newViewModelId}", Id = -1, Name = "" });
        selCat.Activities = new List<ProgramActivityModel>(activities);
        Console.WriteLine($"ADD ACTIVITY: {selCat.Text} - {selCat.Activities.Count}");

        _newCourseId = 0;
        StateHasChanged();
    }
    private void HandleRemoveActivityClick()
    {
        var selectedItem = _selectedProgramCourse;

        if (selectedItem == null) return;
    }
    /// <summary>
    /// Hides the new-activity panel only when a category with the given id exists.
    /// </summary>
    private void HandleCancelNewActivityClick(int itemId)
    {
        var item = _fullProgramCategoryData.FirstOrDefault(c => c.CatalogProgramCategoryId == itemId);
        if (item != null)
        {
            _showNewActivityDiv = false;
        }
    }

    private void HandleSaveNewActivityClick(int itemId)
    {
    }

    private void HandleCloseClick()
    {
        _navigationManager.NavigateTo($"settings/config/{InstitutionId}/academics/catalogs/{CatalogId}/programs/{ProgramId}");
    }

    /// <summary>
    /// Closes the template form without saving or applying anything.
    /// </summary>
    private void HandleCancelTemplateEditClick()
    {
        _selectedTemplate = null;
        StateHasChanged();
    }
}
