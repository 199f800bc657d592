/*
 * Shows a form, inside a card, that adds a course to a catalog or edits a course already in it.
 * Whether the form is adding or editing depends on `_entity.Id`. A new form keeps the blank entity
 * with Id -1. Otherwise `OnParametersSetAsync` loads the entity from the catalogs service, once
 * for each new positive `CourseId`. Choosing a course in the combo box copies its name and hours
 * into the entity. A valid submit sends the entity, wrapped in a one-item collection, to the
 * "AcademicsAPI" client: a POST when adding, a PUT when editing. On success an add raises
 * `OnCloseForm` and an edit navigates back to the catalog page. The render tree is built by hand,
 * with a fixed sequence number for each position.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using System.Net.Http.Json;
using Telerik.Blazor.Components;
using Telerik.Blazor.Components.Button;
using Telerik.FontIcons;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Web.Shared.Framework;
using WelreVio.Web.Shared.Common;
using Microsoft.AspNetCore.Components.Web;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using static Microsoft.AspNetCore.Components.Web.RenderMode;
using Microsoft.JSInterop;

namespace WelreVio.Web.Shared.Academics.Catalogs;

public class CatalogCourseDetails : ComponentBase
{
    /// <summary>
    /// Used in the save and navigation routes, and copied onto the entity while the form is in add
    /// mode.
    /// </summary>
    [Parameter]
    public int CatalogId { get; set; }

    /// <summary>
    /// A value above zero loads that catalog course for editing. A value below 1 leaves the form in
    /// add mode with the course picker enabled.
    /// </summary>
    [Parameter]
    public int CourseId { get; set; }

    /// <summary>
    /// Read only to build the catalog page path used after closing or saving in edit mode.
    /// </summary>
    [Parameter]
    public int InstitutionId { get; set; }

    /// <summary>
    /// Raised instead of navigating when the form is closed or saved in add mode, so the parent can
    /// hide the form.
    /// </summary>
    [Parameter]
    public EventCallback OnCloseForm { get; set; }

    [Parameter]
    public string CourseName { get; set; } = null!;

    [Inject]
    private IJSRuntime jsRuntime { get; set; } = default!;

    [Inject]
    private IFeeSchedulesService _feeScheduleService { get; set; } = null!;

    [Inject]
    private Microsoft.AspNetCore.Components.NavigationManager _navigationManager { get; set; } = null!;

    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; } = null!;

    /// <summary>
    /// When true, the form's fieldset is disabled, the form buttons are told it is read-only, and a
    /// separate Close button is rendered.
    /// </summary>
    [CascadingParameter]
    private bool isReadonly { get; set; }

    [Inject]
    private ICatalogsService _catalogService { get; set; } = null!;

    [Inject]
    private IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; } = null!;

    /// <summary>
    /// Checks the HTTP response of a save and reports the outcome to the user.
    /// </summary>
    [CascadingParameter]
    public NotificationComponent notifier { get; set; } = null!;

    /// <summary>
    /// An Id below 1 marks add mode. `HandleCloseClick` and `HandleSaveFormClick` both branch on
    /// this.
    /// </summary>
    private CatalogCourseEditModel _entity { get; set; } = new()
        {
            Id = -1
        };
    /// <summary>
    /// Holds the last `CourseId` that was loaded, so a later parameter pass with the same id does
    /// not fetch the course again.
    /// </summary>
    private int _initialCourseId { get; set; } = -1;
    private CourseListModel _selectedCourse { get; set; } = new();
    /// <summary>
    /// Lets the user choose a course only in add mode. An existing catalog course keeps its course.
    /// </summary>
    private bool courseEnabled { get; set; }
    

    /// <summary>
    /// Example: the first pass with `CourseId` 5 finds -1 != 5, loads course 5 and locks the
    /// picker. The next pass with 5 takes the else branch, where 5 &lt; 1 is false, so the picker
    /// stays locked. With `CourseId` 0 the else branch enables the picker.
    /// </summary>
    protected override async Task OnParametersSetAsync() //when parameter changes, need to call the api to get the course details based on ID
    {
        if (_initialCourseId != CourseId && CourseId > 0)
        {
            _initialCourseId = CourseId;
            using var client = _httpClientFactory.CreateClient("AcademicsAPI");

            _entity = await _catalogService.GetCourseAsync(CatalogId, CourseId);
            this.courseEnabled = false;
            StateHasChanged();
        }
        else
        {
            // Keeps the entity's `CatalogId` equal to the parameter, because the save route is
            // built from the entity's value.
            _entity.CatalogId = this.CatalogId;
            courseEnabled = CourseId < 1;
        }
    }

    /// <summary>
    /// Used by the header close icon, the form's cancel button and the read-only Close button.
    /// </summary>
    private async Task HandleCloseClick()
    {
        if (_entity.Id < 1)
        {
            //form was in add mode so simply close the form without navigating.
            await OnCloseForm.InvokeAsync();
        }
        else
        {

            // Client-side navigation: forceLoad and replace are both false, so a history entry is
            // added without a full page reload.
            _navigationManager.NavigateTo(
            $"/settings/config/{InstitutionId}/academics/catalogs/{CatalogId}", false, false);
        }
    }

    /// <summary>
    /// Runs from the form's `OnValidSubmit`, so it is reached only after the data-annotation
    /// validation passes.
    /// </summary>
    private async Task HandleSaveFormClick()
    {
        HttpResponseMessage response;
        var client = _httpClientFactory.CreateClient("AcademicsAPI");

        // Both branches send the same body shape, an `EntityCollection` holding a single-item
        // collection. Only the verb and route differ; the PUT route also carries the course id.
        if (_entity.Id < 1)
        {
            //add
            response = await client.PostAsJsonAsync($"Catalogs/{_entity.CatalogId}/Courses",
                new EntityCollection<System.Collections.ObjectModel.Collection<CatalogCourseEditModel>>(
                    new System.Collections.ObjectModel.Collection<CatalogCourseEditModel> { _entity }));
        }
        else
        {
            //update
            response = await client.PutAsJsonAsync($"Catalogs/{_entity.CatalogId}/Courses/{_entity.CourseId}",
               new EntityCollection<System.Collections.ObjectModel.Collection<CatalogCourseEditModel>>(
                    new System.Collections.ObjectModel.Collection<CatalogCourseEditModel> { _entity }));
        }

        // The form closes or navigates only when this result is true. Otherwise the form stays
        // open and the entity keeps what the user entered.
        var responseResult = await notifier.IsOkResponse(response, _loc["COURSE_SAVED"]);

        if (responseResult == true)
        {
            if (_entity.Id < 1)
            {
                await OnCloseForm.InvokeAsync();
            }
            else
            {
               
                _navigationManager.NavigateTo(
                $"/settings/config/{InstitutionId}/academics/catalogs/{CatalogId}", false, false);
            }
        }
    }

    /// <summary>
    /// A null selection is ignored, so the fields keep their previous values. A non-null course
    /// prefills the name and the three hour values, which the user can still edit before saving.
    /// </summary>
    private void HandleCourseDropDownChange(CourseListModel course)
    {
        if (course != null)
        {
            _entity.CourseId = course.Id;
            _entity.Name = course.Name;
            _entity.CreditHours = course.CreditHours;
            _entity.ClockHours = course.ClockHours;
            _entity.ContinuingEdUnits = course.ContinuingEdUnits;
        }
    }

    /// <summary>
    /// Opens the registrations report in a new browser tab through `window.open`. Example: catalog
    /// 3 and course 12 give "/reportingtools/studentdetails?catalogId=3&amp;courseId=12".
    /// </summary>
    private async Task HandleViewRegistrationsClick()
    {
        await jsRuntime.InvokeVoidAsync("open", $"/reportingtools/studentdetails?catalogId={this.CatalogId}&courseId={_entity.CourseId}", "_blank");
    }

    /// <summary>
    /// The sequence numbers are literal constants tied to each source position, and the renderer
    /// uses them to diff renders. A new element needs its own unique number rather than a computed
    /// one.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "pt-4");
        builder.OpenComponent<TelerikCard>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<CardHeader>(4);
            card.AddAttribute(5, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenElement(6, "span");
                header.AddAttribute(7, "style", "float: right; cursor: pointer;");
                header.AddAttribute(8, "title", "Close");
                header.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCloseClick));
                header.AddMarkupContent(10, "<i class=\"fal fa-2x fa-window-close\"></i>");
                header.CloseElement();
            }));
            card.CloseComponent();
            card.AddMarkupContent(11, "\n\n        ");
            card.OpenComponent<CardBody>(12);
            card.AddAttribute(13, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenElement(14, "fieldset");
                // A disabled fieldset also disables the native inputs and buttons inside it, which
                // makes the whole form read-only.
                body.AddAttribute(15, "disabled", isReadonly);
                body.OpenComponent<TelerikForm>(16);
                body.AddComponentParameter(17, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSaveFormClick));
                body.AddComponentParameter(18, "Columns", 2);
                body.AddComponentParameter(19, "ColumnSpacing", "18px");
                // The form items below bind to the properties of this model by their Field names.
                // Validation runs against the same object.
                body.AddComponentParameter(20, "Model", _entity);
                body.AddAttribute(21, "FormValidation", (RenderFragment)(validation =>
                {
                    validation.OpenComponent<DataAnnotationsValidator>(22);
                    validation.CloseComponent();
                    validation.AddMarkupContent(23, "\n                        ");
                    validation.OpenComponent<TelerikValidationSummary>(24);
                    validation.CloseComponent();
                }));
                body.AddAttribute(25, "FormItems", (RenderFragment)(items =>
                {
                    items.OpenComponent<FormItem>(26);
                    items.AddComponentParameter(27, "Field", "CourseId");
                    items.AddComponentParameter(28, "LabelText", _loc["COURSE"].Value);
                    // Replaces the default editor for `CourseId` with a label and a course combo
                    // box. The combo box reports selections to `HandleCourseDropDownChange`.
                    items.AddAttribute(29, "Template", (RenderFragment)(courseItem =>
                    {
                        courseItem.OpenComponent<SetupLabel>(30);
                        courseItem.AddComponentParameter(31, "For", "courseid");
                        courseItem.AddComponentParameter(32, "Route", "/settings/config/{instid}/academics/courses");
                        courseItem.AddComponentParameter(33, "Name", _loc["COURSE"].Value);
                        courseItem.CloseComponent();
                        courseItem.AddMarkupContent(34, "\n                                ");
                        courseItem.OpenComponent<CourseRequiredComboBox>(35);
                        courseItem.AddComponentParameter(36, "Enabled", courseEnabled);
                        courseItem.AddComponentParameter(37, "SelectedItemChanged", EventCallback.Factory.Create<CourseListModel>(this, HandleCourseDropDownChange));
                        courseItem.AddComponentParameter(38, "Id", "courseid");
                        // Shows the loaded course when editing. In add mode it shows whatever
                        // `CourseId` the blank entity holds.
                        courseItem.AddComponentParameter(39, "SelectedValue", _entity.CourseId);
                        courseItem.CloseComponent();
                    }));
                    items.CloseComponent();
                    items.AddMarkupContent(40, "\n                        ");
                    items.OpenComponent<FormItem>(41);
                    items.AddComponentParameter(42, "Field", "Name");
                    items.AddComponentParameter(43, "LabelText", _loc["CATALOG_COURSE_NAME"].Value);
                    items.CloseComponent();
                    items.AddMarkupContent(44, "\n                        ");
                    items.OpenComponent<FormItem>(45);
                    items.AddComponentParameter(46, "Field", "CreditHours");
                    items.AddComponentParameter(47, "LabelText", _loc["CREDIT_HOURS"].Value);
                    items.CloseComponent();
                    items.AddMarkupContent(48, "\n                        ");
                    items.OpenComponent<FormItem>(49);
                    items.AddComponentParameter(50, "Field", "ClockHours");
                    items.AddComponentParameter(51, "LabelText", _loc["CLOCK_HOURS"].Value);
                    items.CloseComponent();
                    items.AddMarkupContent(52, "\n                        ");
                    items.OpenComponent<FormItem>(53);
                    items.AddComponentParameter(54, "Field", "ContinuingEdUnits");
                    items.AddComponentParameter(55, "LabelText", _loc["CONTINUING_ED_UNITS"].Value);
                    items.CloseComponent();
                    items.AddMarkupContent(56, "\n\n                        ");
                    // A note row that spans both form columns. It holds a message about course
                    // version changes and a button to view current registrations.
                    items.OpenComponent<FormItem>(57);
                    items.AddComponentParameter(58, "ColSpan", 2);
                    items.AddAttribute(59, "Template", (RenderFragment)(noteItem =>
                    {
                        noteItem.OpenElement(60, "div");
                        noteItem.AddAttribute(61, "class", "comment-box");
                        noteItem.OpenElement(62, "span");
                        noteItem.AddContent(63, _loc["COURSE_VERSION_CHANGE_NEW_ENROLLMENTS"].Value);
                        // A non-breaking space keeps a gap between the note text and the button.
                        noteItem.AddContent(64, " \u00A0");
                        noteItem.CloseElement();
                        noteItem.AddMarkupContent(65, "\n                                    ");
                        noteItem.OpenComponent<TelerikButton>(66);
                        noteItem.AddComponentParameter(67, "Icon", FontIcon.ChartColumnStacked);
                        // The Button type keeps this click from submitting the form.
                        noteItem.AddComponentParameter(68, "ButtonType", ButtonType.Button);
                        noteItem.AddComponentParameter(69, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleViewRegistrationsClick));
                        noteItem.AddAttribute(70, "ChildContent", (RenderFragment)(buttonContent =>
                        {
                            buttonContent.AddContent(71, _loc["VIEW_CURRENT_REGISTRATIONS"].Value);
                        }));
                        noteItem.CloseComponent();
                        noteItem.CloseElement();
                    }));
                    items.CloseComponent();
                }));
                body.AddAttribute(72, "FormButtons", (RenderFragment)(buttons =>
                {
                    buttons.OpenComponent<FormButtonsComponent>(73);
                    // Passing the read-only flag lets the buttons component adjust its save and
                    // cancel buttons. Cancel is routed to the same close handler.
                    buttons.AddComponentParameter(74, "isReadonly", isReadonly);
                    buttons.AddComponentParameter(75, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCloseClick));
                    buttons.CloseComponent();
                }));
                body.CloseComponent();
                body.CloseElement();

                // This Close button is rendered after the fieldset is closed, so the fieldset's
                // disabled state does not disable it.
                if (isReadonly)
                {
                    body.OpenElement(76, "div");
                    body.AddAttribute(77, "class", "pt-2");
                    body.OpenComponent<TelerikButton>(78);
                    body.AddComponentParameter(79, "ButtonType", ButtonType.Button);
                    body.AddComponentParameter(80, "Icon", FontIcon.Cancel);
                    body.AddComponentParameter(81, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCloseClick));
                    body.AddAttribute(82, "ChildContent", (RenderFragment)(buttonContent =>
                    {
                        buttonContent.AddContent(83, _loc["CLOSE"].Value);
                    }));
                    body.CloseComponent();
                    body.CloseElement();
                }
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(84, "\n\n");
        // Inline styles for the bordered note box used in the form's last row.
        builder.AddMarkupContent(85, "<style>\n    .comment-box {\n        border: 1px solid #ccc;\n        padding: 10px;\n        margin: 10px;\n    \n    }\n</style>");
    }
}
