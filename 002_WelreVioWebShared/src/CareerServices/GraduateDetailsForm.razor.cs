/*
 * Shows and edits a graduate record inside a card, building its Blazor markup by hand instead of
 * from a Razor template. On initialization it loads the waiver list from the career services API,
 * then RefreshPage loads the graduate either by graduate id or by student id, depending on Area.
 * When id is zero the user picks a student from a combo box, and HandleStudentChange copies that
 * student's person, campus and address data into the shared _entity model. The form fields write
 * into the same _entity through their ValueChanged callbacks, and SaveItem adds or updates it
 * according to its Id and then navigates away.
 */
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using WelreVio.Web.Shared.Academics;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Communications;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Net.Http.Json;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.CareerServices
{
    public class GraduateDetailsForm : ComponentBase
    {
        #region Injections
        [Inject]
        private IJSRuntime jsRuntime { get; set; } = default!;
        [Inject]
        private IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; } = default!;
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = default!;
        [Inject]
        private IAdvisorsService _advisorService { get; set; } = default!;
        [Inject]
        private IEmployerJobsService _employerJobService { get; set; } = default!;
        [Inject]
        private IEmployersService _employerService { get; set; } = default!;
        [Inject]
        private IStudentsService _studentsService { get; set; } = default!;
        [Inject]
        private IGraduatesService _graduateService { get; set; } = default!;
        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;
        #endregion Injections


        /// <summary>
        /// Area decides how id is read and where navigation goes: "careerservices" treats id as a
        /// graduate id, and any other value, null included, treats it as a student id.
        /// </summary>
        [Parameter] public string? Area { get; set; }

        /// <summary>
        /// Zero means a new graduate: a student combo box is shown instead of the disabled name
        /// box, and RefreshPage fetches nothing.
        /// </summary>
        [Parameter]
        public int id { get; set; }

        [CascadingParameter] public NotificationComponent? notifier { get; set; }

        /// <summary>
        /// Cascaded flag that disables the fieldset, is passed to the form buttons, turns off the
        /// date picker and waiver combo box, and adds a Close button below the form.
        /// </summary>
        [CascadingParameter] bool isReadonly { get; set; }

        private int _detailId { get; set; }

        /// <summary>
        /// Bound as the TelerikForm model; RefreshPage replaces it as a whole, while the field
        /// callbacks and HandleStudentChange change it in place.
        /// </summary>
        private GraduateEditModel _entity { get; set; } = new GraduateEditModel();

        private CustomFieldEntityValuesComponent customFieldValuesRef { get; set; } = default!;

        private TelerikForm _form { get; set; } = new TelerikForm();

        private List<StudentQueryResponseModel> _studentsList { get; set; } = new List<StudentQueryResponseModel>();

        private List<ReferenceItemModel> _waivers { get; set; } = new List<ReferenceItemModel>();

        /// <summary>
        /// Holds the id value last loaded, a graduate id in the careerservices area, so
        /// OnParametersSetAsync can reload only when the parameter really changes.
        /// </summary>
        private int _studentId { get; set; }

        #region Rendering

        /// <summary>
        /// Sequence numbers restart at zero inside each RenderFragment lambda because each fragment
        /// writes to its own builder; the header reads the localized GRADUATE label, a dash and the
        /// current entity name.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-4");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddAttribute(3, "ChildContent", new RenderFragment(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddAttribute(1, "ChildContent", new RenderFragment(header =>
                {
                    header.OpenElement(0, "span");
                    header.AddAttribute(1, "class", "h6");
                    header.AddContent(2, _loc["GRADUATE"].Value);
                    header.AddContent(3, " - ");
                    header.AddContent(4, _entity.Name);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(2);
                card.AddAttribute(3, "ChildContent", new RenderFragment(RenderBody));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The form sits inside a fieldset whose disabled attribute follows isReadonly;
        /// OnValidSubmit calls SaveItem only after the DataAnnotationsValidator finds no errors,
        /// and the three fields are laid out in a two-column group.
        /// </summary>
        private void RenderBody(RenderTreeBuilder body)
        {
            body.OpenElement(0, "fieldset");
            body.AddAttribute(1, "disabled", isReadonly);
            body.OpenElement(2, "div");
            body.AddAttribute(3, "class", "pt-3");
            body.OpenComponent<TelerikForm>(4);
            body.AddAttribute(5, "Model", _entity);
            body.AddAttribute(6, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveItem));
            body.AddAttribute(7, "FormValidation", new RenderFragment(validation =>
            {
                validation.OpenComponent<DataAnnotationsValidator>(0);
                validation.CloseComponent();
                validation.OpenComponent<TelerikValidationSummary>(1);
                validation.CloseComponent();
            }));
            body.AddAttribute(8, "FormItems", new RenderFragment(items =>
            {
                items.OpenComponent<FormGroup>(0);
                items.AddAttribute(1, "Columns", 2);
                items.AddAttribute(2, "ColumnSpacing", "20px");
                items.AddAttribute(3, "LabelText", _loc["GRADUATE_INFO"].Value);
                items.AddAttribute(4, "ChildContent", new RenderFragment(group =>
                {
                    group.OpenComponent<FormItem>(0);
                    group.AddAttribute(1, "Template", new RenderFragment(RenderStudentItem));
                    group.CloseComponent();
                    group.OpenComponent<FormItem>(2);
                    group.AddAttribute(3, "Template", new RenderFragment(RenderCompletionDateItem));
                    group.CloseComponent();
                    group.OpenComponent<FormItem>(4);
                    group.AddAttribute(5, "Template", new RenderFragment(RenderWaiverItem));
                    group.CloseComponent();
                }));
                items.CloseComponent();
            }));
            body.AddAttribute(9, "FormButtons", new RenderFragment(buttons =>
            {
                buttons.OpenComponent<FormButtonsComponent>(0);
                buttons.AddAttribute(1, "isReadonly", isReadonly);
                buttons.AddAttribute(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
                buttons.CloseComponent();
            }));
            // Replaces the initial _form instance with the one actually rendered, once the render
            // tree is applied.
            body.AddComponentReferenceCapture(10, value => _form = (TelerikForm)value);
            body.CloseComponent();
            body.CloseElement();
            body.CloseElement();

            // The Close button is placed after the fieldset is closed, so the disabled fieldset
            // does not disable it and the user can still leave a read-only view.
            if (isReadonly)
            {
                body.OpenElement(11, "div");
                body.AddAttribute(12, "class", "pt-2");
                body.OpenComponent<TelerikButton>(13);
                body.AddAttribute(14, "ButtonType", ButtonType.Button);
                body.AddAttribute(15, "Icon", FontIcon.X);
                body.AddAttribute(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
                body.AddAttribute(17, "ChildContent", new RenderFragment(content =>
                {
                    content.AddContent(0, _loc["CLOSE"].Value);
                }));
                body.CloseComponent();
                body.CloseElement();
            }
        }

        /// <summary>
        /// For a new record the combo box searches _studentsList, showing at most 10 matches after
        /// 3 typed letters; StudentIdChanged writes the id straight into _entity, and OnChange
        /// routes to HandleStudentChange to fill the rest.
        /// </summary>
        private void RenderStudentItem(RenderTreeBuilder item)
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "for", "studentId");
            item.AddContent(2, _loc["STUDENT"].Value);
            item.CloseElement();

            if (id == 0)
            {
                item.OpenComponent<StudentComboBox>(3);
                item.AddAttribute(4, "StudentList", _studentsList);
                item.AddAttribute(5, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentChange));
                item.AddAttribute(6, "StudentsToShow", 10);
                item.AddAttribute(7, "MinimumLetters", 3);
                item.AddAttribute(8, "StudentId", _entity.StudentId);
                item.AddAttribute(9, "StudentIdChanged", EventCallback.Factory.Create<int>(this, value => { _entity.StudentId = value; }));
                item.CloseComponent();
                return;
            }

            // ValueExpression ties the box to _entity.Name so form validation can attach messages
            // to that property.
            Expression<Func<string>> nameExpression = () => _entity.Name;
            item.OpenComponent<TelerikTextBox>(10);
            item.AddAttribute(11, "Enabled", false);
            item.AddAttribute(12, "Value", _entity.Name);
            item.AddAttribute(13, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _entity.Name = value; }));
            item.AddAttribute(14, "ValueExpression", nameExpression);
            item.CloseComponent();
        }

        /// <summary>
        /// The asterisk is appended to the label text as a visible required marker; the picker
        /// itself is disabled in read-only mode.
        /// </summary>
        private void RenderCompletionDateItem(RenderTreeBuilder item)
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "class", "k-label k-form-label");
            item.AddAttribute(2, "for", "completionDate");
            item.AddContent(3, _loc["COMPLETION_DATE"].Value);
            item.AddContent(4, "*");
            item.CloseElement();

            Expression<Func<DateTime>> completionDateExpression = () => _entity.CompletionDate;
            item.OpenComponent<TelerikDatePicker<DateTime>>(5);
            item.AddAttribute(6, "Id", "completionDate");
            item.AddAttribute(7, "Enabled", !isReadonly);
            item.AddAttribute(8, "Value", _entity.CompletionDate);
            item.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => { _entity.CompletionDate = value; }));
            item.AddAttribute(10, "ValueExpression", completionDateExpression);
            item.CloseComponent();
        }

        /// <summary>
        /// The label links to the waiver settings page; the combo box shows each item's Name and
        /// stores its Id in the nullable WaiverId, where null means no waiver chosen.
        /// </summary>
        private void RenderWaiverItem(RenderTreeBuilder item)
        {
            item.OpenComponent<SetupLabel>(0);
            item.AddAttribute(1, "For", "waivers");
            item.AddAttribute(2, "Route", "/settings/config/0/careerservices/waivers");
            item.AddAttribute(3, "Name", _loc["WAIVER"].Value);
            item.CloseComponent();

            Expression<Func<int?>> waiverExpression = () => _entity.WaiverId;
            item.OpenComponent<TelerikComboBox<ReferenceItemModel, int?>>(4);
            item.AddAttribute(5, "Data", _waivers);
            item.AddAttribute(6, "Id", "waivers");
            item.AddAttribute(7, "Enabled", !isReadonly);
            item.AddAttribute(8, "TextField", "Name");
            item.AddAttribute(9, "ValueField", "Id");
            item.AddAttribute(10, "Width", "100%");
            item.AddAttribute(11, "Value", _entity.WaiverId);
            item.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => { _entity.WaiverId = value; }));
            item.AddAttribute(13, "ValueExpression", waiverExpression);
            item.CloseComponent();
        }

        #endregion Rendering

        #region Methods

        /// <summary>
        /// In the careerservices area this goes up one level; elsewhere id is a student id, so id
        /// 42 leads to /students/42/summary.
        /// </summary>
        private void OnClear()
        {
            if (Area == "careerservices")
                _navigationManager.NavigateUpOneLevel();
            else
                _navigationManager.NavigateTo($"/students/{id}/summary");
        }

        #endregion Methods

        #region Interface Implementation

        /// <summary>
        /// The HttpClient comes from the named factory and is disposed by the using block once the
        /// waiver list is read.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            using (HttpClient client = _httpClientFactory.CreateClient("CareerServicesAPI"))
            {
                _waivers = await client.GetFromJsonAsync<List<ReferenceItemModel>>("ReferenceTypes/Waivers");
            }

            // Recording id before the first load means the OnParametersSetAsync call that Blazor
            // makes right after initialization sees no change and does not load the record a
            // second time.
            _studentId = id;

            await RefreshPage();
        }

        /// <summary>
        /// When the component is reused with a new id, for example 12 followed by 15, the mismatch
        /// triggers one reload and _studentId becomes 15.
        /// </summary>
        protected async override Task OnParametersSetAsync()
        {
            if (id != _studentId)
            {
                _studentId = id;
                await RefreshPage();
            }

        }

        /// <summary>
        /// Nothing is fetched when id is zero, so _entity stays as it is.
        /// </summary>
        private async Task RefreshPage()
        {
            if (id != 0)
            {
                if (Area == "careerservices")
                {
                    _entity = await _graduateService.GetAsync(id);
                }
                else
                {
                    // Outside the careerservices area the record is looked up by student id, and
                    // StudentId is then set from id so the model carries the student from the
                    // route.
                    _entity = await _graduateService.GetByStudentIdAsync(id);
                    _entity.StudentId = id;
                }
            }
        }

        /// <summary>
        /// value is cast straight to int, so a boxed value of any other type throws
        /// InvalidCastException; the student is fetched first because its PersonId is needed to ask
        /// the configuration API for addresses.
        /// </summary>
        private async Task HandleStudentChange(object value)
        {
            PersonAddressModel address = new PersonAddressModel();
            int studentId = (int)value;
            StudentDetailModel student = await _studentsService.GetAsync(studentId);
            //  get student address from the config service
            using (HttpClient configClient = _httpClientFactory.CreateClient("SystemConfigurationAPI"))
            {
                List<PersonAddressModel> addresses = await configClient.GetFromJsonAsync<List<PersonAddressModel>>($"People/{student.PersonId}/Addresses");
                // With no addresses returned the address fields keep whatever values they already
                // had.
                if (addresses!.Count() > 0)
                {
                    // The first Home address wins, otherwise the first in the list: [Mailing,
                    // Home] picks Home, while [Mailing, Work] picks Mailing.
                    address = addresses!.FirstOrDefault(w => w.AddressTypeId == (int)AddressType.Home) ?? addresses!.First();

                    _entity.Address = address.Address;
                    _entity.Address2 = address.Address2;
                    _entity.City = address.City;
                    _entity.State = address.State;
                    _entity.Zip = address.Zip;
                }

                // These three ids are set whether or not an address was found.
                _entity.StudentId = studentId;
                _entity.PersonId = student.PersonId;
                _entity.CampusId = student.CampusId;
            }
        }

        /// <summary>
        /// An Id greater than zero marks an existing graduate to update; zero or less is sent as a
        /// new one.
        /// </summary>
        private async Task SaveItem()
        {
            HttpResponseMessage response;
            if (_entity.Id > 0)
            {
                response = await _graduateService.UpdateAsync(_entity);
            }
            else
            {
                response = await _graduateService.AddAsync(_entity);
            }
            // Only 200 OK and 201 Created count as success; any other status goes to the error
            // branch.
            if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created)
            {
                notifier!.ShowSuccess(_loc["GRADUATE_SAVED"]!);
                if (customFieldValuesRef != null)
                    await customFieldValuesRef.SaveCustomFieldValues();
                // After a successful save the page goes up one level, whatever the Area.
                _navigationManager.NavigateUpOneLevel();
            }
            else
            {
                // The raw response body is shown as the error detail beside the localized
                // SAVE_FAILED text.
                var message = await response.Content.ReadAsStringAsync();
                notifier!.ShowError($"{_loc["SAVE_FAILED"]}", message);
            }
        }
        #endregion Interface Implementation


    }
}
