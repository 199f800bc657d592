/*
 * Shows a student's advisors in a Telerik grid and a form that assigns an advisor either to one
 * student (StudentId) or to a set of students (StudentList), with all markup built by hand in
 * BuildRenderTree and its helper methods. On init it builds the fixed advisement-area and
 * add/replace option lists, loads every advisor, and then loads the student's record and current
 * advisors. The grid's name link, the Add button and the trash icon each set shared fields
 * (_selectedAdvisor, _selectedAdvisementArea, _selectedAddOrReplace, _toReplace, _viewDetails,
 * _deleteItemVisible), and these fields decide which card or dialog renders next. Submitting the
 * form fills in the area, the advisors to replace and the target students, saves through the
 * student service, then hides the form, reloads the grid and raises OnSaveEvent.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using System.Net.Http.Json;
using System.Linq.Expressions;
using System.Web;
using Telerik.FontIcons;
using Telerik.Blazor;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Web.Shared.Academics
{
    /// <summary>
    /// There is no markup file behind this component, so every element comes from the
    /// RenderTreeBuilder calls below. The helper methods continue one numbering scheme (13–92 for
    /// the grid, 103–187 for the form), which keeps each sequence literal unique within the
    /// component.
    /// </summary>
    public class StudentAdvisorList : ComponentBase
    {
        #region Injects
        [Inject] NavigationManager _navigationManager { get; set; }
        [Inject] IAdvisorsService _advisorsService { get; set; }
        [Inject] IStudentsService _studentService { get; set; }
        /// <summary>
        /// All visible text comes from this localizer. Some places read .Value and others rely on
        /// string interpolation, and both produce the localized string.
        /// </summary>
        [Inject] IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }
        #endregion Injects

        #region Parameters
        /// <summary>
        /// Student ids for a bulk assignment. A non-empty list opens the form as soon as the
        /// component initializes. The list is also copied into _selectedAdvisor.StudentList
        /// whenever StudentId is 0.
        /// </summary>
        [Parameter]
        public List<int> StudentList { get; set; } = new List<int>();

        /// <summary>
        /// When this is nonzero, the advisors card renders and RefreshList loads data. When it is
        /// 0, the component shows only the form, which is the bulk mode.
        /// </summary>
        [Parameter]
        public int StudentId { get; set; }

        /// <summary>
        /// Turns on the add/replace radio group and the bulk wording of the primary label. On
        /// submit, it keeps the radio group's choice instead of _selectedAddOrReplace, and a
        /// replace then targets every advisor in the chosen area.
        /// </summary>
        [Parameter]
        public bool AssigningToMultipleStudents { get; set; }

        /// <summary>
        /// Raised after a successful save and also when the form is cancelled, so the parent hears
        /// about both.
        /// </summary>
        [Parameter]
        public EventCallback<MouseEventArgs> OnSaveEvent { get; set; }

        /// <summary>
        /// When true, the Add button and the delete column are hidden, and the form's fieldset and
        /// inputs are disabled.
        /// </summary>
        [CascadingParameter] bool isReadonly { get; set; }

        /// <summary>
        /// Used only by HandleAdvisorChangeSubmit, so an ancestor must cascade it before a save is
        /// attempted.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }
        #endregion Parameters

        #region Private Properties
        /// <summary>
        /// Set once in OnInitializedAsync from AssigningToMultipleStudents.
        /// </summary>
        private string isPrimaryLabel { get; set; }

        private int AdvisorRoleId { get; set; } = GlobalConstants.AdvisorRoleId;

        /// <summary>
        /// Data bound to the grid. RefreshList replaces it, and HandleAddNewAdvisorClick reads it
        /// to see whether a primary advisor already exists.
        /// </summary>
        private List<AdvisorListModel> _studentCurrentAdvisorList = new List<AdvisorListModel>();
        /// <summary>
        /// Every advisor returned by the advisors service, mapped to edit models. It is reloaded at
        /// init and again on every area change, and HandleNameClick searches it by person and area.
        /// </summary>
        private List<AdvisorEditModel> _advisorList = new List<AdvisorEditModel>();
        /// <summary>
        /// The advisors whose AdvisementArea matches the chosen area. It feeds the advisor combo
        /// box and the bulk replace list, and it is emptied on Add so no advisor can be picked
        /// until an area is chosen.
        /// </summary>
        private List<AdvisorEditModel> _advisorListByAdvisementArea = new List<AdvisorEditModel>();

        private int _pageSize { get; set; } = 10;

        /// <summary>
        /// Shows the details card that holds the form.
        /// </summary>
        private bool _viewDetails { get; set; }

        /// <summary>
        /// Shows the DeleteItem dialog. Each handler that sets this flag or _viewDetails to true
        /// sets the other one to false.
        /// </summary>
        private bool _deleteItemVisible { get; set; }

        private StudentDetailModel _student { get; set; } = new StudentDetailModel();
        /// <summary>
        /// The form model. Handlers replace the whole object rather than editing it, so the
        /// TelerikForm receives a new Model reference each time.
        /// </summary>
        private AdvisorEditModel _selectedAdvisor { get; set; } = new AdvisorEditModel();

        private List<SelectOptionModel> _advisementAreas { get; set; } = new List<SelectOptionModel>();

        /// <summary>
        /// Bound to the area combo box rather than the model. It is copied into the model on
        /// submit.
        /// </summary>
        private string _selectedAdvisementArea { get; set; }
        private List<SelectOptionModel> _addOrReplace { get; set; } = new List<SelectOptionModel>();
        /// <summary>
        /// Set to "A" after Add and "R" after a name click. It reaches the model only in
        /// single-student mode.
        /// </summary>
        private string _selectedAddOrReplace { get; set; }

        #endregion Private Properties

        #region Render
        /// <summary>
        /// Renders the outer div with up to two cards. The advisors card appears only when
        /// StudentId is nonzero, and the details card appears when _viewDetails is true, so both
        /// can show at once.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-4");
            if (StudentId != 0)
            {
                builder.OpenComponent<TelerikCard>(2);
                builder.AddAttribute(3, "Class", "pb-2");
                builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(5);
                    card.AddAttribute(6, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenElement(7, "span");
                        header.AddAttribute(8, "class", "h6");
                        header.AddContent(9, _loc["ADVISORS"].Value);
                        header.CloseElement();
                    }));
                    card.CloseComponent();
                    card.OpenComponent<CardBody>(11);
                    // The method group is converted to a RenderFragment, so the grid is rebuilt
                    // each time the card body renders.
                    card.AddAttribute(12, "ChildContent", (RenderFragment)RenderAdvisorGrid);
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }
            if (_viewDetails)
            {
                builder.OpenComponent<TelerikCard>(93);
                builder.AddAttribute(94, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(95);
                    card.AddAttribute(96, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenElement(97, "span");
                        header.AddAttribute(98, "class", "h6");
                        header.AddContent(99, _loc["ADVISOR_DETAILS"].Value);
                        header.CloseElement();
                    }));
                    card.CloseComponent();
                    card.OpenComponent<CardBody>(101);
                    card.AddAttribute(102, "ChildContent", (RenderFragment)RenderAdvisorForm);
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// The grid is bound to the in-memory list of current advisors and does its paging,
        /// sorting, filtering and searching over that list. The delete dialog is rendered after the
        /// grid's div, only while _deleteItemVisible is true.
        /// </summary>
        private void RenderAdvisorGrid(RenderTreeBuilder body)
        {
            body.OpenElement(13, "div");
            body.AddAttribute(14, "class", "pb-4");
            body.OpenComponent<TelerikGrid<AdvisorListModel>>(15);
            body.AddAttribute(16, "Data", _studentCurrentAdvisorList);
            body.AddAttribute(17, "Pageable", true);
            body.AddAttribute(18, "Sortable", true);
            body.AddAttribute(19, "Resizable", true);
            body.AddAttribute(20, "Reorderable", true);
            body.AddAttribute(21, "PageSize", _pageSize);
            body.AddAttribute(22, "SelectionMode", GridSelectionMode.Single);
            body.AddAttribute(23, "FilterMode", GridFilterMode.FilterMenu);
            // AllPages makes an export write every row, not just the current page. The export
            // starts from the ExcelExport command button in the toolbar.
            body.AddAttribute(24, "GridExport", (RenderFragment)(export =>
            {
                export.OpenComponent<GridExcelExport>(25);
                export.AddAttribute(26, "FileName", "quasalix-studentadvisors-export");
                export.AddAttribute(27, "AllPages", true);
                export.CloseComponent();
            }));
            body.AddAttribute(28, "GridToolBarTemplate", (RenderFragment)RenderGridToolBar);
            body.AddAttribute(48, "GridColumns", (RenderFragment)RenderGridColumns);
            body.CloseComponent();
            body.CloseElement();

            if (_deleteItemVisible)
            {
                // The dialog receives the student id as ItemId and the grid row's Id as SubItemId,
                // along with the controller, module and item type names. When it reports a save,
                // RefreshList reloads the grid, and IsVisibleChanged writes the flag back so
                // closing the dialog removes it.
                body.OpenComponent<DeleteItem>(84);
                body.AddAttribute(85, "ItemId", _studentId);
                body.AddAttribute(86, "ControllerName", "Students");
                body.AddAttribute(87, "ModuleName", "Academics");
                body.AddAttribute(88, "ItemType", "Advisors");
                body.AddAttribute(89, "SubItemId", _selectedAdvisorId);
                body.AddAttribute(90, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, RefreshList));
                body.AddAttribute(91, "IsVisible", _deleteItemVisible);
                body.AddAttribute(92, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => _deleteItemVisible = value));
                body.CloseComponent();
            }
        }

        /// <summary>
        /// The Add button appears only when editing is allowed. The spacer pushes export, search
        /// and refresh to the right, and the search box waits 200 ms after typing stops.
        /// </summary>
        private void RenderGridToolBar(RenderTreeBuilder toolbar)
        {
            if (!isReadonly)
            {
                toolbar.OpenComponent<GridCommandButton>(29);
                toolbar.AddAttribute(30, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewAdvisorClick));
                toolbar.AddAttribute(31, "Icon", FontIcon.Plus);
                toolbar.AddAttribute(32, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(33, _loc["ADD"].Value);
                }));
                toolbar.CloseComponent();
            }
            toolbar.AddMarkupContent(34, "<span class=\"k-toolbar-spacer\"></span>");
            toolbar.OpenComponent<GridCommandButton>(35);
            toolbar.AddAttribute(36, "Command", "ExcelExport");
            toolbar.AddAttribute(37, "ChildContent", (RenderFragment)(button =>
            {
                button.AddMarkupContent(38, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>");
            }));
            toolbar.CloseComponent();
            toolbar.OpenComponent<GridSearchBox>(40);
            toolbar.AddAttribute(41, "DebounceDelay", 200);
            toolbar.CloseComponent();
            toolbar.OpenComponent<GridCommandButton>(43);
            toolbar.AddAttribute(44, "Title", _loc["REFRESH"].Value);
            toolbar.AddAttribute(45, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRefreshClick));
            toolbar.AddAttribute(46, "ChildContent", (RenderFragment)(button =>
            {
                button.AddMarkupContent(47, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ");
            }));
            toolbar.CloseComponent();
        }

        /// <summary>
        /// The Field strings must match AdvisorListModel property names, because the grid sorts,
        /// filters and searches on them. The templates only change how each cell is displayed.
        /// </summary>
        private void RenderGridColumns(RenderTreeBuilder columns)
        {
            columns.OpenComponent<GridColumn>(49);
            columns.AddAttribute(50, "Width", "300px");
            columns.AddAttribute(51, "Field", nameof(AdvisorListModel.Name));
            columns.AddAttribute(52, "Title", _loc["NAME"].Value);
            columns.AddAttribute(53, "Template", (RenderFragment<object>)(context => cell =>
            {
                var item = context as AdvisorListModel;
                cell.OpenElement(54, "button");
                cell.AddAttribute(55, "style", "white-space: nowrap;");
                cell.AddAttribute(56, "class", "btn-link");
                // Clicking a name opens the details form preset to replace that row's advisor.
                cell.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleNameClick(item)));
                cell.AddContent(58, item.Name);
                cell.CloseElement();
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(60);
            columns.AddAttribute(61, "Field", "IsPrimary");
            columns.AddAttribute(62, "Title", _loc["PRIMARY"].Value);
            columns.AddAttribute(63, "Template", (RenderFragment<object>)(context => cell =>
            {
                // Shows a localized Yes/No instead of the raw boolean, while the grid still sorts
                // and filters on the bool field.
                if ((context as AdvisorListModel).IsPrimary)
                {
                    cell.OpenElement(64, "span");
                    cell.AddContent(65, _loc["YES"].Value);
                    cell.CloseElement();
                }
                else
                {
                    cell.OpenElement(66, "span");
                    cell.AddContent(67, _loc["NO"].Value);
                    cell.CloseElement();
                }
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(69);
            columns.AddAttribute(70, "Field", "AdvisementArea");
            columns.AddAttribute(71, "Title", _loc["ADVISEMENT_AREA"].Value);
            columns.AddAttribute(72, "Template", (RenderFragment<object>)(context => cell =>
            {
                var item = context as AdvisorListModel;
                // Maps the stored area code to its localized name, for example "financialaid"
                // becomes the FINANCIAL_AID text. A code that is not in the list shows as empty
                // text.
                var area = _advisementAreas.FirstOrDefault(x => x.Code == item.AdvisementArea);
                cell.OpenElement(73, "span");
                cell.AddContent(74, area?.Name ?? string.Empty);
                cell.CloseElement();
            }));
            columns.CloseComponent();

            // The delete column exists only when editing is allowed. Its trash icon calls
            // RemoveItemRange, which opens the delete dialog for that row.
            if (!isReadonly)
            {
                columns.OpenComponent<GridColumn>(75);
                columns.AddAttribute(76, "Width", "50px");
                columns.AddAttribute(77, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var item = context as AdvisorListModel;
                    if (item != null)
                    {
                        cell.OpenElement(78, "span");
                        cell.AddAttribute(79, "style", "cursor: pointer;");
                        cell.AddAttribute(80, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveItemRange(item)));
                        cell.OpenElement(81, "i");
                        cell.AddAttribute(82, "title", _loc["DELETE"].Value);
                        cell.AddAttribute(83, "class", "fas fa-trash");
                        cell.CloseElement();
                        cell.CloseElement();
                    }
                }));
                columns.CloseComponent();
            }
        }

        /// <summary>
        /// OnValidSubmit runs HandleAdvisorChangeSubmit only after the form validates
        /// _selectedAdvisor. The cancel button in FormButtonsComponent calls HandleDetailClose.
        /// </summary>
        private void RenderAdvisorForm(RenderTreeBuilder body)
        {
            body.OpenElement(103, "div");
            body.OpenComponent<TelerikForm>(104);
            body.AddAttribute(105, "Model", _selectedAdvisor);
            body.AddAttribute(106, "Columns", 2);
            body.AddAttribute(107, "ColumnSpacing", "20px");
            body.AddAttribute(108, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleAdvisorChangeSubmit));
            body.AddAttribute(109, "FormItems", (RenderFragment)RenderFormItems);
            body.AddAttribute(184, "FormButtons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<FormButtonsComponent>(185);
                buttons.AddAttribute(186, "isReadonly", isReadonly);
                buttons.AddAttribute(187, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDetailClose));
                buttons.CloseComponent();
            }));
            body.CloseComponent();
            body.CloseElement();
        }

        /// <summary>
        /// Each input sets Enabled from isReadonly on top of the disabled fieldset. The advisor
        /// combo lists only advisors of the chosen area, so an area must be picked first.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder items)
        {
            items.OpenElement(110, "fieldset");
            items.AddAttribute(111, "disabled", isReadonly);

            items.OpenComponent<FormItem>(112);
            items.AddAttribute(113, "Field", "AdvisementArea");
            items.AddAttribute(114, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(115, "label");
                item.AddAttribute(116, "class", "k-label k-form-label");
                item.AddAttribute(117, "for", "advisementarea");
                item.AddContent(118, _loc["ADVISEMENT_AREA"].Value);
                item.CloseElement();
                item.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(120);
                item.AddAttribute(121, "Data", _advisementAreas);
                item.AddAttribute(122, "Id", "advisementarea");
                item.AddAttribute(123, "TextField", "Name");
                item.AddAttribute(124, "ValueField", "Code");
                // With a hand-built tree there is no @bind, so Value, ValueChanged and
                // ValueExpression are passed separately. Here they point at a component field
                // instead of the model.
                item.AddAttribute(125, "ValueExpression", (Expression<Func<string>>)(() => _selectedAdvisementArea));
                item.AddAttribute(126, "Value", _selectedAdvisementArea);
                item.AddAttribute(127, "Enabled", !isReadonly);
                item.AddAttribute(128, "ValueChanged", EventCallback.Factory.Create<string>(this, HandleAdvisementAreaChanged));
                item.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<FormItem>(130);
            items.AddAttribute(131, "Field", "PersonId");
            items.AddAttribute(132, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(133, "label");
                item.AddAttribute(134, "class", "k-label k-form-label");
                item.AddAttribute(135, "for", "advisor");
                item.AddContent(136, _loc["ADVISOR"].Value);
                item.CloseElement();
                item.OpenComponent<TelerikComboBox<AdvisorEditModel, int>>(138);
                item.AddAttribute(139, "Data", _advisorListByAdvisementArea);
                item.AddAttribute(140, "Id", "advisor");
                item.AddAttribute(141, "TextField", "Name");
                item.AddAttribute(142, "ValueField", "PersonId");
                item.AddAttribute(143, "ValueExpression", (Expression<Func<int>>)(() => _selectedAdvisor.PersonId));
                item.AddAttribute(144, "Value", _selectedAdvisor.PersonId);
                item.AddAttribute(145, "Enabled", !isReadonly);
                // Picking an advisor replaces the whole _selectedAdvisor with that list entry, as
                // HandlePersonIdValueChanged shows.
                item.AddAttribute(146, "ValueChanged", EventCallback.Factory.Create<int>(this, HandlePersonIdValueChanged));
                item.CloseComponent();
            }));
            items.CloseComponent();

            // This control appears only in bulk mode. ValueChanged stores "A" or "R" on the model,
            // and OnChange rebuilds AdvisorsToReplace right away.
            if (AssigningToMultipleStudents)
            {
                items.OpenComponent<FormItem>(147);
                items.AddAttribute(148, "Field", "AddOrReplace");
                items.AddAttribute(149, "ColSpan", 2);
                items.AddAttribute(150, "Template", (RenderFragment)(item =>
                {
                    item.OpenElement(151, "label");
                    item.AddAttribute(152, "for", "addorreplace");
                    item.AddAttribute(153, "class", "k-label k-form-label");
                    item.AddContent(154, $"{_loc["IF_ADVISEMENT_AREA_ALREADY_ASSIGNED_ADD_NEW_ADVISOR_AS_ADDITIONAL_ADVISOR_OR_REPLACE_CURRENT_ADVISOR"]}");
                    item.CloseElement();
                    item.OpenElement(156, "div");
                    item.AddAttribute(157, "class", "k-form-field-wrap");
                    item.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(158);
                    item.AddAttribute(159, "Id", "addorreplace");
                    item.AddAttribute(160, "Data", _addOrReplace);
                    item.AddAttribute(161, "Layout", RadioGroupLayout.Horizontal);
                    item.AddAttribute(162, "ValueField", "Code");
                    item.AddAttribute(163, "TextField", "Name");
                    item.AddAttribute(164, "OnChange", EventCallback.Factory.Create<object>(this, HandleAddOrReplaceChange));
                    item.AddAttribute(165, "Enabled", !isReadonly);
                    item.AddAttribute(166, "Value", _selectedAdvisor.AddOrReplace);
                    item.AddAttribute(167, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _selectedAdvisor.AddOrReplace = value));
                    item.AddAttribute(168, "ValueExpression", (Expression<Func<string>>)(() => _selectedAdvisor.AddOrReplace));
                    item.CloseComponent();
                    item.CloseElement();
                }));
                items.CloseComponent();
            }

            items.OpenComponent<FormItem>(169);
            items.AddAttribute(170, "ColSpan", 2);
            items.AddAttribute(171, "Field", "IsPrimary");
            items.AddAttribute(172, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(173, "label");
                item.AddAttribute(174, "for", "isprimary");
                item.AddAttribute(175, "class", "k-label k-form-label");
                // The label text depends on the mode and is chosen in OnInitializedAsync.
                item.AddContent(176, isPrimaryLabel);
                item.CloseElement();
                item.OpenComponent<TelerikCheckBox<bool>>(178);
                item.AddAttribute(179, "Id", "isprimary");
                item.AddAttribute(180, "Enabled", !isReadonly);
                item.AddAttribute(181, "Value", _selectedAdvisor.IsPrimary);
                item.AddAttribute(182, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _selectedAdvisor.IsPrimary = value));
                item.AddAttribute(183, "ValueExpression", (Expression<Func<bool>>)(() => _selectedAdvisor.IsPrimary));
                item.CloseComponent();
            }));
            items.CloseComponent();

            items.CloseElement();
        }
        #endregion Render

        #region Overrides
        /// <summary>
        /// The area list must exist before the first render, because the grid's area column reads
        /// it. Setting _studentId here makes the first OnParametersSetAsync see no change, so it
        /// does not load the student's data a second time.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The Code values are what advisor records store in AdvisementArea and what the
            // filters compare against. Only the Name is localized.
            _advisementAreas = new List<SelectOptionModel>(){
                new SelectOptionModel { Name = _loc["ADMISSIONS"], Code = "admissions"},
                new SelectOptionModel { Name = _loc["ACADEMICS"], Code = "academics"},
                new SelectOptionModel { Name = _loc["CAREER_SERVICES"], Code = "career"},
                new SelectOptionModel { Name = _loc["FINANCIAL_AID"], Code = "financialaid"},
                new SelectOptionModel { Name = _loc["INTERNATIONAL"], Code = "international"},
                new SelectOptionModel { Name = _loc["STUDENT_ACCOUNTS"], Code = "account"}
            };
            // UpdateAdvisorsToReplace acts only on "R". Any other value clears the replace list.
            _addOrReplace = new List<SelectOptionModel>()
            {
                new SelectOptionModel { Code = "A", Name= _loc["ADD"]},
                new SelectOptionModel { Code = "R", Name = _loc["REPLACE"]}
            };
            var advisorsResponse = await _advisorsService.GetListAsync();
            // The response is mapped to AdvisorEditModel so that an entry can be assigned directly
            // as the form model.
            _advisorList = advisorsResponse.Select(a => new AdvisorEditModel
            {
                AdvisementArea = a.AdvisementArea,
                PersonId = a.PersonId,
                IsPrimary = a.IsPrimary,
                Name = a.Name,
                Id = a.Id,
                StudentList = a.StudentList,
                AddOrReplace = a.AddOrReplace,
            }).ToList();
            // Seeds the initial model with the bulk student ids.
            _selectedAdvisor.StudentList = StudentList;
            _studentId = StudentId;

            await RefreshList();

            // A non-empty StudentList opens the form immediately, whatever the value of
            // AssigningToMultipleStudents.
            if (StudentList.Count() > 0)
            {
                _viewDetails = true;
            }

            isPrimaryLabel = AssigningToMultipleStudents ? $"{_loc["MAKE_THIS_ADVISOR_PRIMARY_FOR_THIS_ADVISEMENT_AREA_FOR_ALL_RECORDS"]}" : $"{_loc["PRIMARY_ADVISOR"]}";
        }
        #endregion Overrides

        #region Private variables
        private int _studentId { get; set; }
        /// <summary>
        /// Reloads only when the StudentId parameter really changes, for example when the parent
        /// switches from student 12 to 15. The delete dialog is closed because its selected row
        /// belonged to the previous student. _viewDetails is left unchanged.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (StudentId != _studentId)
            {
                _studentId = StudentId;
                _deleteItemVisible = false;
                await RefreshList();
            }
        }
        #endregion Private variables

        //PRIVATE METHODS
        #region Methods
        private async Task RefreshList()
        {
            // Nothing is loaded when StudentId is 0, so the grid list keeps whatever it held. The
            // student record and the advisor list are fetched one after the other.
            if (StudentId != 0)
            {
                _student = await _studentService.GetAsync(StudentId);
                _studentCurrentAdvisorList = await _studentService.GetStudentAdvisorsAsync(StudentId);
            }
        }

        private async Task HandleRefreshClick()
        {
            await RefreshList();
        }

        /// <summary>
        /// The model becomes the matching entry from the area list, so it carries that advisor's
        /// Id, IsPrimary, StudentList and AddOrReplace as loaded, which replaces any primary
        /// default set by Add. With no match, such as a cleared combo giving 0, it becomes a blank
        /// model that holds StudentList.
        /// </summary>
        private void HandlePersonIdValueChanged(int value)
        {
            _selectedAdvisor = _advisorListByAdvisementArea.FirstOrDefault(x => x.PersonId == value) ?? new AdvisorEditModel { StudentList = StudentList };
        }

        /// <summary>
        /// Reloads all advisors from the service, keeps only those in the chosen area, and resets
        /// the model so an advisor picked under the previous area is dropped. For example, choosing
        /// "career" leaves only advisors whose AdvisementArea is "career".
        /// </summary>
        private async Task HandleAdvisementAreaChanged(string value)
        {
            var advisorsResponse = await _advisorsService.GetListAsync();
            _advisorList = advisorsResponse.Select(a => new AdvisorEditModel
            {
                AdvisementArea = a.AdvisementArea,
                PersonId = a.PersonId,
                IsPrimary = a.IsPrimary,
                Name = a.Name,
                Id = a.Id,
                StudentList = a.StudentList,
                AddOrReplace = a.AddOrReplace,
            }).ToList();
            _advisorListByAdvisementArea = _advisorList.Where(x => x.AdvisementArea == value).ToList();
            _selectedAdvisementArea = value;

            _selectedAdvisor = new AdvisorEditModel();
            _selectedAdvisor.StudentList = StudentList;
        }

        /// <summary>
        /// A null value from the radio group becomes an empty string, which UpdateAdvisorsToReplace
        /// treats like "add" and so clears the list.
        /// </summary>
        private void HandleAddOrReplaceChange(object value)
        {
            string selectedValue = string.Empty;
            if (value != null)
            {
                selectedValue = value.ToString();
            }

            UpdateAdvisorsToReplace(selectedValue);
        }

        /// <summary>
        /// A list is built only for "R" with an advisor chosen (PersonId nonzero), and every other
        /// case leaves AdvisorsToReplace null. In bulk mode it holds every advisor in the area
        /// list, including the chosen one: with advisors 7 and 9 in "academics" and 9 chosen, it
        /// contains (7, academics) and (9, academics). In single-student mode it holds only
        /// _toReplace, the advisor from the clicked row.
        /// </summary>
        private void UpdateAdvisorsToReplace(string addOrReplace)
        {
            _selectedAdvisor.AdvisorsToReplace = new List<AdvisorMessage>();
            if (addOrReplace == "R" && _selectedAdvisor != null && _selectedAdvisor.PersonId != 0)
            {
                if (AssigningToMultipleStudents)
                {
                    foreach (var advisor in _advisorListByAdvisementArea)
                    {
                        _selectedAdvisor.AdvisorsToReplace.Add(new AdvisorMessage(advisor.PersonId, advisor.AdvisementArea));
                    }
                }
                else
                {
                    _selectedAdvisor.AdvisorsToReplace.Add(_toReplace);
                }
            }
            else
            {
                _selectedAdvisor.AdvisorsToReplace = null;
            }
        }

        /// <summary>
        /// The order matters: the add/replace choice and the area are placed on the model before
        /// UpdateAdvisorsToReplace reads them. The target list becomes [StudentId] for a single
        /// student, or the StudentList parameter when StudentId is 0. StudentId and PersonId are
        /// also passed to the save call.
        /// </summary>
        private async Task HandleAdvisorChangeSubmit()
        {
            if (!AssigningToMultipleStudents)
            {
                _selectedAdvisor.AddOrReplace = _selectedAddOrReplace;
            }
            _selectedAdvisor.AdvisementArea = _selectedAdvisementArea;
            UpdateAdvisorsToReplace(_selectedAdvisor.AddOrReplace);
            if (StudentId != 0)
            {
                _selectedAdvisor.StudentList = new List<int>();
                _selectedAdvisor.StudentList.Add(StudentId);
            }
            else
            {
                _selectedAdvisor.StudentList = StudentList;
            }

            var response = await _studentService.SaveAdvisorAsync(StudentId, _selectedAdvisor.PersonId, _selectedAdvisor);
            // On success both views close, the grid reloads and the parent is told. On failure the
            // response body is shown in the error notice, and the form stays open with its
            // entries.
            if (response.IsSuccessStatusCode)
            {
                notifier.ShowSuccess($"{_loc["ADVISOR_SAVED"]}");
                _deleteItemVisible = false;
                _viewDetails = false;
                await RefreshList();
                await OnSaveEvent.InvokeAsync();
            }
            else
            {
                var error = await response.Content.ReadAsStringAsync();
                notifier.ShowError($"{_loc["SAVE_FAILED"]}", error);
            }
        }

        /// <summary>
        /// Primary defaults to true only when none of the student's current advisors is primary.
        /// The area is cleared and the area list emptied, so the advisor combo stays empty until an
        /// area is chosen.
        /// </summary>
        private void HandleAddNewAdvisorClick()
        {
            _advisorListByAdvisementArea = new List<AdvisorEditModel>();
            _selectedAdvisor = new AdvisorEditModel();
            _selectedAdvisor.IsPrimary = !_studentCurrentAdvisorList.Any(w => w.IsPrimary == true);
            _selectedAddOrReplace = "A";
            _selectedAdvisementArea = string.Empty;
            _deleteItemVisible = false;
            _viewDetails = true;
        }

        /// <summary>
        /// Closing the form also raises OnSaveEvent, so the parent is notified even when nothing
        /// was saved.
        /// </summary>
        private async Task HandleDetailClose()
        {
            _viewDetails = false;
            await OnSaveEvent.InvokeAsync();
        }

        /// <summary>
        /// The Id of the grid row chosen for deletion, passed to DeleteItem as SubItemId.
        /// </summary>
        private int _selectedAdvisorId;

        /// <summary>
        /// Remembers the row and swaps the form for the delete dialog.
        /// </summary>
        private void RemoveItemRange(AdvisorListModel item)
        {
            _selectedAdvisorId = item.Id;
            _deleteItemVisible = true;
            _viewDetails = false;
        }

        /// <summary>
        /// The advisor and area of the row last clicked by name. It is the single-student replace
        /// target.
        /// </summary>
        AdvisorMessage _toReplace;
        /// <summary>
        /// Finds the row's advisor in the full list by person and area, then limits the combo to
        /// that area. Primary and area come from the row, and the mode is set to "R". If no advisor
        /// matches, PersonId stays 0, so the replace list stays null until an advisor is picked.
        /// _toReplace keeps the row's advisor, so choosing a different one replaces the old advisor
        /// on save.
        /// </summary>
        private void HandleNameClick(AdvisorListModel item)
        {
            var selectedAdvisor = _advisorList.FirstOrDefault(x => x.PersonId == item.AdvisorPersonId && x.AdvisementArea == item.AdvisementArea);
            _advisorListByAdvisementArea = _advisorList.Where(x => x.AdvisementArea == item.AdvisementArea).ToList();
            _selectedAdvisementArea = item.AdvisementArea;
            _selectedAdvisor = new AdvisorEditModel();
            _selectedAdvisor.IsPrimary = item.IsPrimary;
            _selectedAdvisor.AdvisementArea = item.AdvisementArea;
            _selectedAddOrReplace = "R";

            if (selectedAdvisor != null)
            {
                _selectedAdvisor.PersonId = selectedAdvisor.PersonId;
                _selectedAdvisor.Id = selectedAdvisor.Id;
            }

            _toReplace = new AdvisorMessage(item.AdvisorPersonId, item.AdvisementArea);

            _deleteItemVisible = false;
            _viewDetails = true;

            // Requests a render so the details card with the preset form appears.
            StateHasChanged();
        }

        #endregion Methods
    }
}
