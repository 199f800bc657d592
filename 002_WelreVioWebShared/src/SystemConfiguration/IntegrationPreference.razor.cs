/*
 * Loads one integration section's preferences through the service and remembers which preference
 * is the default. The user can switch preferences on, which turns the others off unless the
 * section allows multiple selection, and can add user-defined custom fields. Saving sends the
 * whole preference list and the default id back through the service, and the notifier shows
 * success or the response body. Clicking a preference opens a child route built from its code.
 * OnClearConfig returns to the plain list view and reloads, dropping unsaved edits.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System.Net;

namespace WelreVio.Web.Shared.SystemConfiguration
{
    public partial class IntegrationPreference
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        [Inject]
        private NavigationManager _navigationManager { get; set; } = null!;
        
        [Inject]
        private IIntegrationSectionsService _service { get; set; } = null!;

        [Parameter]
        public int Id { get; set; }

        [Parameter]
        public string Title { get; set; } = null!;

        [CascadingParameter]
        private bool isReadonly { get; set; }

        [CascadingParameter]
        public NotificationComponent notifier { get; set; } = null!;

        /// <summary>
        /// Zero means no preference is open for configuration; HandlePreferencesFormCommit and new
        /// user-defined fields depend on this value.
        /// </summary>
        private int _configId { get; set; } = 0;
        private int _columns { get; set; } = 4;
        private int _textLengthForWrapping { get; set; } = 25;

        private int _nextId = -1;
        private int _defaultPreferenceId { get; set; } = 0;
        private string _preferenceName { get; set; } = null!;

        private IntegrationSectionModel _section { get; set; } = new IntegrationSectionModel();

        private List<IntegrationPreferenceModel> _preferences { get; set; } = new();

        private List<IntegrationPreferenceCustomFieldModel> _selectedFields { get; set; } = new();

        private List<IntegrationPreferenceCustomFieldModel> _userDefinedFields { get; set; } = new();


        /// <summary>
        /// Title seeds _preferenceName before the first load, the same state that OnClearConfig
        /// restores.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _preferenceName = Title;
            await Refresh();
        }

        /// <summary>
        /// Replaces _section and _preferences with fresh objects, so any unsaved edits are lost.
        /// The default id comes from the first preference flagged IsDefault, or 0 when none is.
        /// </summary>
        private async Task Refresh()
        {
            _section = await _service.GetIntegrationPreferencesAsync(Id);
            _preferences = _section.IntegrationPreferences;
            var defaultPreference = _preferences.FirstOrDefault(x => x.IsDefault);
            _defaultPreferenceId = defaultPreference?.Id ?? 0;
        }

        private void HandleConfigClick(IntegrationPreferenceModel item)
        {
            var uri = _navigationManager.Uri;
            // Adds the item code as one more path segment of the current URI, for example
            // ".../preferences" plus "/SIS". The false argument keeps this an in-app navigation
            // with no full page reload.
            _navigationManager.NavigateTo(uri + "/" + item.Code, false);
        }

        async Task HandlePreferencesFormCommit()
        {
            // Before saving, pending user-defined fields are copied into the open preference's
            // CustomFields, skipping any it already contains by the model's equality.
            if(_configId != 0)
            {
                var selectedSystem = _preferences.FirstOrDefault(x => x.Id == _configId);
                selectedSystem.CustomFields.AddRange(_userDefinedFields.Where(x => !selectedSystem.CustomFields.Contains(x)));
            }
            var response = await _service.UpdatePreferencesAsync(Id, _defaultPreferenceId, _preferences);
            // Only 200 and 201 count as success; any other status shows the raw response body.
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["INTEGRATION_PREFERENCES_SAVED"]);
            }
            else
            {
                var message = await response.Content.ReadAsStringAsync();
                notifier.ShowError("Save Failed", message);
            }
        }

        private void HandleSwitchChange(IntegrationPreferenceModel item)
        {
            // Acts only when single selection applies and the toggled item is now enabled;
            // switching an item off leaves the others as they are.
            if(_section.AllowMultipleSelection == false)
            {
                foreach (var p in _preferences)
                {
                    if(p.Id != item.Id)
                    {
                        if(item.IsEnabled)
                        {
                            p.IsEnabled = false;
                        }
                    }
                }
            }
        }

        private void HandleAddUserDefinedFieldClick()
        {
            _userDefinedFields.Add(new IntegrationPreferenceCustomFieldModel() 
            { 
                FieldId = _nextId--,
                IntegrationSectionId = Id,
                PreferenceId = _configId,
                IsUserDefined = true
            });
        }

        private void OnClear()
        {
            _navigationManager.NavigateUpOneLevel();
        }

        /// <summary>
        /// Resets the name, the open configuration and the column count, then reloads from the
        /// service.
        /// </summary>
        private async Task OnClearConfig()
        {
            _preferenceName = Title;
            _configId = 0;
            _columns = 4;
            await Refresh();
        }
    }
}
