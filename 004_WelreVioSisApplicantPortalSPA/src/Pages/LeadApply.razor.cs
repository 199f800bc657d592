/*
 * Runs a multi-page lead application form for one institution, chosen by the route id.
 * OnInitializedAsync loads the custom field definitions, the institution's page layout and the
 * dropdown options, then shows the first page. WizardValue tracks the current page, and
 * HandleNextClick and HandlePreviousClick move it. Each forward step checks the current page
 * through ValidatePage, which reads values from _model by reflection or from its custom field list
 * and collects failures in errorFields. OnDoneStepChange checks every page again with submit
 * rules, sends _model to the lead service and goes to a completion page only when the response
 * body is "true".
 */
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Net.Http;
using System.Reflection;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/leads/{institutionId:int}/apply")]
    public partial class LeadApply
    {
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();

        [CascadingParameter]
        public NotificationComponent notifier { get; set; } = new NotificationComponent();
        [Parameter]
        public int institutionId { get; set; }

        [Inject]
        private IDataEntityCustomFieldDefinitionsService _customFieldDefinitionService { get; set; }

        private LeadModel _model { get; set; } = new LeadModel();

        private List<DataEntityCustomFieldDefinitionListModel> _customFieldDefList { get; set; } = new();

        /// <summary>
        /// Zero-based index of the page being shown; it can reach pageCount once the user steps
        /// past the last page.
        /// </summary>
        private int WizardValue { get; set; }

        private bool dataReady { get; set; }

        private int pageCount { get; set; }

        /// <summary>
        /// Cleared while a submit is running, so OnDoneStepChange ignores repeated clicks until it
        /// resets the flag on failure.
        /// </summary>
        private bool _submitEnabled { get; set; } = true;

        private bool _nextEnabled { get; set; } = true;

        private bool _errorMessageVisible { get; set; } = false;

        private string _headerText { get; set; } = string.Empty;

        private string _footerText { get; set; } = string.Empty;

        /// <summary>
        /// Names of fields that failed the latest check; ValidateFieldValue adds to it and
        /// ValidatePage compares its count before and after each field.
        /// </summary>
        private List<string> errorFields { get; set; } = new List<string>();

        private bool submitError { get; set; }

        /// <summary>
        /// Holds "MenuText: PropertyLabel." entries for each field that failed a check.
        /// </summary>
        private List<string> submitRequiredMissingFields { get; set; } = new();

        private bool IsSubmitting { get; set; }

        private bool postSubmitError { get; set; }

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        private LeadApplicationEditModel _leadApplication { get; set; } = new();

        private LeadApplicationPageListModel _currentPage { get; set; } = new();

        [Inject]
        private IDataEntityCustomFieldValuesService _customFieldValueService { get; set; }

        [Inject]
        private WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IPeopleService _peopleService { get; set; }

        [Inject]
        private IDocumentDefinitionsService _documentDefinitionService { get; set; }

        [Inject]
        private IDocumentsService _documentService { get; set; }

        [Inject]
        private IProgramsService _programService { get; set; }

        [Inject]
        private ILeadApplicationsService _leadApplicationService { get; set; }

        private List<ProgramDocumentDefinitionModel> _programDocumentDefinitions { get; set; } = new();

        private List<DataEntityCustomFieldValueEditModel> _customFieldValues { get; set; } = new();

        [Inject]
        private ISelectListService _selectListService { get; set; }

        [Inject]
        private ILeadService _leadService { get; set; }

        /// <summary>
        /// Dropdown options keyed by field Code, filled once by GetDdlData.
        /// </summary>
        private Dictionary<string, List<SelectOptionModel>> listOfDropdowns { get; set; } = new();

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Icon class names for valid, upload, failed and in-progress states.
        /// </summary>
        private const string IconValid = "fa-check";

        private const string IconUpload = "fa-upload";

        private const string IconFailed = "fa-x";

        private const string IconSpinner = "fa-spinner";

        protected override async Task OnInitializedAsync()
        {
            // Called first, with the route's institution id under the "default-institution" key.
            await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", institutionId);

			_customFieldDefList = await _customFieldDefinitionService.GetListAsync("Admissions", institutionId);
            // List-type custom fields get their options by splitting ValidationText on newlines,
            // so "A\nB" gives two options named A and B.
            foreach (var item in _customFieldDefList.Where(w => w.ValidationType == "L"))
            {
                item.SelectOptions = item.ValidationText.Split("\n").Select(s => new SelectOptionModel { Name = s }).ToList();
            }

            // A fresh model is created before UpdateCustomFields, which attaches the custom field
            // list to whatever _model is at that moment.
            _model = new LeadModel();
            _leadApplication = await _leadApplicationService.GetApplicationByInstitutionIdAsync(institutionId);
            // FirstOrDefault leaves _currentPage null when the application has no pages, and the
            // header and footer then fall back to empty strings.
            _currentPage = _leadApplication.LeadApplicationPages.FirstOrDefault();
            _headerText = _currentPage?.HeaderText ?? string.Empty;
            _footerText = _currentPage?.FooterText ?? string.Empty;

            UpdateCustomFields();
            // Dropdown loading runs after the model is set, because campus options depend on
            // _model.ProgramId.
            await GetDdlData();

            pageCount = _leadApplication?.LeadApplicationPages?.Count ?? 0;
            WizardValue = 0;
            // Set only after every await has finished, so the page is marked ready once all lists
            // are loaded.
            dataReady = true;
        }

        private void UpdateCustomFields()
        {
            // Builds one empty value entry per definition, linked by definition id, with
            // EntityName fixed to "Lead"; this replaces any values entered earlier.
            _customFieldValues = new List<DataEntityCustomFieldValueEditModel>();
            _customFieldDefList.ForEach(x =>
            {
                _customFieldValues.Add(new DataEntityCustomFieldValueEditModel
                {
                    Code = x.Code,
                    DataEntityCustomFieldDefinitionId = x.Id,
                    DataEntityCustomFieldDefinitionName = x.Name,
                    EntityName = "Lead",
                    IsActive = x.IsActive,
                    Name = x.Name
                });
            });

            _model.CustomFields = _customFieldValues;
        }

        /// <summary>
        /// Expects WizardValue to be at least 1, since ElementAt needs an index inside the page
        /// list.
        /// </summary>
        void HandlePreviousClick()
        {
            WizardValue -= 1;
            _currentPage = _leadApplication.LeadApplicationPages.ElementAt(WizardValue);
            _headerText = _currentPage.HeaderText ?? string.Empty;
            _footerText = _currentPage.FooterText ?? string.Empty;
            _errorMessageVisible = false;
            StateHasChanged();
        }

        private void HandleNextClick()
        {
            // While the index is inside the page list, the page at that index is checked before
            // moving on. For example, with pageCount 3 and WizardValue 2, a valid page raises
            // WizardValue to 3, which equals the count, so _currentPage becomes null and the
            // header and footer are cleared.
            if (pageCount > WizardValue)
            {
                _currentPage = _leadApplication.LeadApplicationPages.ElementAt(WizardValue);

                if (ValidatePage(_currentPage))
                {
                    WizardValue += 1;

                    if (_leadApplication.LeadApplicationPages.Count == WizardValue)
                    {
                        _currentPage = null;
                    }
                    else
                    {
                        _currentPage = _leadApplication.LeadApplicationPages.ElementAt(WizardValue);
                    }
                    _errorMessageVisible = false;
                }
                else
                {
                    _errorMessageVisible = true;
                }

                _headerText = _currentPage?.HeaderText ?? string.Empty;
                _footerText = _currentPage?.FooterText ?? string.Empty;
                StateHasChanged();
            }
            else
            {
                // Past the last page the index just moves forward with no check.
                WizardValue += 1;
                _errorMessageVisible = false;
                _headerText = string.Empty;
                _footerText = string.Empty;
                StateHasChanged();
            }
        }
        bool ValidatePage(LeadApplicationPageListModel page, bool validateSubmit = false)
        {
            var valid = true;

            // During a submit check errors from all pages build up, so OnDoneStepChange clears the
            // list once before its loop instead of each call clearing it.
            if (!validateSubmit) errorFields.Clear();

            // Copies typed custom field inputs into their string FieldValue before checking, so a
            // custom field is judged on its string form.
            SetCustomFieldValues();

            foreach (var field in page.LeadApplicationFields)
            {
                // Fields that are required to continue are always checked; fields that are
                // required only before submit are checked only when validateSubmit is true.
                if (field.RequiredBeforeContinue || (validateSubmit && field.RequiredBeforeSubmit))
                {
                    if (field.IsActive)
                    {
                        // Finds the LeadModel property whose name equals the field Code; with no
                        // match, fieldValue stays null and the field fails unless a custom value
                        // replaces it.
                        var fieldValue = typeof(LeadModel).GetProperties().FirstOrDefault(f => f.Name == field.Code)?.GetValue(_model);

                        if (field.CustomFieldId.HasValue)
                        {
                            var customField = _model.CustomFields.FirstOrDefault(x => x.DataEntityCustomFieldDefinitionId == field.CustomFieldId);

                            if (customField != null)
                            {
                                var fieldDefinition = _customFieldDefList.FirstOrDefault(w => w.Id == customField.DataEntityCustomFieldDefinitionId);

                                // Custom fields that are missing a definition, are inactive, are
                                // read-only or are not tied to the "Admissions" module are skipped
                                // without any check.
                                if (fieldDefinition == null)
                                    continue;

                                var isActive = customField.IsActive && fieldDefinition.IsActive && fieldDefinition.IsReadonly == false;
                                var isForModule = fieldDefinition.Modules.Any(x => x.ModuleName == "Admissions");

                                if (!isActive || !isForModule)
                                    continue;
								fieldValue = customField.FieldValue;
                            }
                        }

                        // A rise in errorFields.Count after the check shows that this field
                        // failed, which adds its entry to submitRequiredMissingFields.
                        var errorFieldCount = errorFields.Count;

                        valid = ValidateFieldValue(field.Name, fieldValue, valid);

                        if (errorFields.Count > errorFieldCount)
                        {
                            submitRequiredMissingFields.Add($"{page.MenuText}: {field.PropertyLabel}.");
                        }
                    }
                }
            }

            return valid;
        }

        private bool ValidateFieldValue(string fieldName, object? fieldValue, bool isCurrentlyValid)
        {
            var result = isCurrentlyValid;

            // Null fails at once. A boxed int of 0 and an empty string also fail; any other value
            // keeps the validity passed in, so one failure stays false across later fields.
            if (fieldValue == null)
            {
                errorFields.Add(fieldName);
                return false;
            }
            if (fieldValue is int && Convert.ToInt32(fieldValue) == 0)
            {
                errorFields.Add(fieldName);
                result = false;
            }
            else if (fieldValue is string && fieldValue.ToString() == String.Empty)
            {
                errorFields.Add(fieldName);
                result = false;
            }

            return result;
        }

        async Task GetDdlData()
        {
            foreach (LeadApplicationPageListModel page in _leadApplication.LeadApplicationPages)
            {
                foreach (var field in page.LeadApplicationFields)
                {
                    if (field.ControlType == "Dropdown")
                    {
                        var ddlItems = new List<SelectOptionModel>();
                        // "Campuses" options depend on ProgramId, or 0 when it has no value; every
                        // other table is loaded by its name.
                        if (field.TableName != "Campuses")
                        {
                            ddlItems = await _selectListService.GetCrudList(field.TableName);
                        }
                        else
                        {
                            ddlItems = await _selectListService.GetCampusesByProgramList(_model.ProgramId.GetValueOrDefault());
                        }
                        // Dictionary.Add throws on a repeated key, so dropdown field codes must be
                        // unique across all pages.
                        listOfDropdowns.Add(field.Code, ddlItems);
                    }
                }
            }
        }

        async Task OnDoneStepChange()
        {
            if (!_submitEnabled)
                return;

            submitError = false;
            _submitEnabled = false;
            postSubmitError = false;

            var valid = true;
            errorFields.Clear();
            submitRequiredMissingFields.Clear();

            foreach (var page in _leadApplication.LeadApplicationPages)
            {
                // ValidatePage is called before the && so every page is checked, and every failing
                // field is recorded, even after an earlier page has failed.
                valid = ValidatePage(page, true) && valid;
            }

            if (!valid)
            {
                submitError = true;
                _submitEnabled = true;
                return;
            }

            IsSubmitting = true;
            SetCustomFieldValues();

            try
            {
                var response = await _leadService.SubmitApplicationAsync(_model);
                var isSuccess = response.IsSuccessStatusCode;
                if (isSuccess)
                {
                    // A success status alone is not enough; the body must be exactly "true".
                    isSuccess = await response.Content.ReadAsStringAsync() == "true";
                }
                if (isSuccess)
                {
                    // On success the submit flags stay set, so the form stays locked while the
                    // page changes.
                    _navigationManager.NavigateTo("/leads/complete", false, false);
                }
                else
                {
                    postSubmitError = true;
                    _submitEnabled = true;
                    IsSubmitting = false;
                }
            }
            catch (Exception)
            {
                postSubmitError = true;
                _submitEnabled = true;
                IsSubmitting = false;
            }
        }

        private void SetCustomFieldValues()
        {
            foreach (var fld in _model.CustomFields)
            {
                var customField = _customFieldDefList.FirstOrDefault(w => w.Id == fld.DataEntityCustomFieldDefinitionId);

                if (customField != null)
                {
                    // Each typed input is turned into the string form that matches the
                    // definition's FieldType; other types keep the FieldValue already entered.
                    switch (customField.FieldType)
                    {
                        case "Boolean":
                            fld.FieldValue = fld.FieldBoolValue.ToString();
                            break;
                        case "Integer":
                            fld.FieldValue = fld.FieldIntValue.ToString();
                            break;
                        case "Decimal":
                            fld.FieldValue = fld.FieldDecimalValue.ToString();
                            break;
                        case "Date":
                            // Dates use the "s" sortable pattern, year-month-day then T and the
                            // time, with no time zone.
                            fld.FieldValue = fld.FieldDateTimeValue.ToString("s");
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private bool IsNextButtonVisible(int index)
        {
            // With pageCount 3, indexes 0 and 1 show Next and index 2, the last page, does not.
            return index < (pageCount - 1);
        }
    }
}
