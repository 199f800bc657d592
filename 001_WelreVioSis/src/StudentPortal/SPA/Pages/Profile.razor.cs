/*
 * Loads one student's profile into a hand-built Telerik form at /profile and writes the edits back
 * through three named HTTP clients. OnInitializedAsync reads the profile first, because its
 * PersonId and DefaultStudentId form the URLs for every later identifier, person, address, release
 * and lookup request. Child components and grid events update the shared fields _data,
 * personEntity, addresses, Contacts and _studentInformationReleases in memory. On submit these go
 * out in a fixed order: contacts, profile, person, addresses, releases, then the picture. Each of
 * the steps before the picture stops the sequence if it fails. Personal identifiers are edited in
 * a separate modal window and saved by their own PUT.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Framework;
using WelreVio.Web.Shared.Student;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    /// <summary>
    /// The page has no markup file, so all of its UI comes from BuildRenderTree and the Render*
    /// helpers below.
    /// </summary>
    [Route("/profile")]
    public class Profile : ComponentBase
    {
        [Inject]
        private WelreVio.Sis.WebApp.Shared.Services.Communication.IPeopleService _peopleService { get; set; }

        /// <summary>
        /// When true, the privacy grid leaves out its command column (Update, Edit, Delete,
        /// Cancel). The toolbar Add button and the Excel export are still rendered.
        /// </summary>
        [CascadingParameter]
        bool isReadonly { get; set; }

        [Inject]
        private IRelationshipTypesService _relationshipTypeService { get; set; } = default!;

        [Inject]
        private WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.IInstitutionsService _institutionService { get; set; } = default!;

        [Inject]
        private IStudentsService _studentService { get; set; } = default!;

        /// <summary>
        /// Used only to call the browser's window.open for the consent page.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = default!;

        /// <summary>
        /// Used to leave the page after a completed submit, on Cancel and on the header close
        /// button. None of these navigations forces a reload.
        /// </summary>
        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;

        /// <summary>
        /// Supplies the "StudentPortalAPI", "SystemConfigurationAPI" and "AcademicsAPI" clients.
        /// Every request here uses a relative path such as "Profile", so each named client needs a
        /// base address.
        /// </summary>
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = null!;

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        private IJSObjectReference module;

        /// <summary>
        /// The form model. Its PersonId and DefaultStudentId drive every other request, so nothing
        /// else can load until it is fetched. It is also sent whole in the "Profile" PUT.
        /// </summary>
        private StudentProfileModel _data { get; set; } = new StudentProfileModel();

        /// <summary>
        /// Filled by RefreshPersonEntity with one entry each for the permanent, local and mailing
        /// types. The EntityAddresses child replaces it through ModelChanged, and SaveProfile PUTs
        /// its Values.
        /// </summary>
        private EntityAddressesModel addresses { get; set; } = new EntityAddressesModel();

        /// <summary>
        /// Rows of the privacy grid. Rows added on this page carry negative ids from
        /// _nextReleaseId. The whole list is sent in one message by SaveInformationReleases.
        /// </summary>
        private List<StudentInformationReleaseModel> _studentInformationReleases { get; set; } = new List<StudentInformationReleaseModel>();
        /// <summary>
        /// Lookup for information type names. A release type id that is not in this list is skipped
        /// when the grid cell is drawn.
        /// </summary>
        private List<DocumentInformationTypeModel> _documentInformationTypes { get; set; } = new List<DocumentInformationTypeModel>();
        /// <summary>
        /// Data source for the relationship combobox. ValidateContacts also requires each contact's
        /// RelationshipTypeId to appear here, so if this list is empty, any non-empty contact list
        /// fails validation.
        /// </summary>
        private List<RelationshipTypeModel> _relationshipTypes { get; set; } = new List<RelationshipTypeModel>();
        /// <summary>
        /// Only DateConfirmedDisclosureAndConsent is read from it, to set the consent flag on
        /// _data.
        /// </summary>
        private StudentDetailModel _studentDetail { get; set; } = new StudentDetailModel();
        private List<string> test { get; set; } = new List<string>();

        /// <summary>
        /// Person record bound to PersonComponent. No change callback is wired, so the person PUT
        /// sends whatever state this object holds at submit.
        /// </summary>
        private PersonEditModel personEntity { get; set; } = new PersonEditModel();

        /// <summary>
        /// Starts empty and is set only through ContactsChanged from the ContactsGrid. SaveProfile
        /// validates it and saves it before anything else.
        /// </summary>
        private List<ContactModel> Contacts { get; set; } = new List<ContactModel>();

        /// <summary>
        /// These four flags are set by the TelerikMediaQuery components. Medium (min-width 961px)
        /// and Large (min-width 1200px) overlap, so "Medium || Large" is true from 961px up. At
        /// that width grid columns get fixed widths and command buttons show text captions.
        /// </summary>
        private bool XSmall { get; set; }
        private bool Small { get; set; }
        private bool Medium { get; set; }
        private bool Large { get; set; }

        /// <summary>
        /// Each item's DisplayValue holds either "" or the localized "(On file)" marker, never the
        /// stored value. SaveIdentifyFieldValues relies on that marker to tell untouched
        /// identifiers from newly typed ones.
        /// </summary>
        private List<PersonIdentifierModel> _identificationTypes = new List<PersonIdentifierModel>();

        /// <summary>
        /// EditIdItem sets this to the same object that is in _identificationTypes, so typing in
        /// the modal writes into the list item itself.
        /// </summary>
        private PersonIdentifierModel _editIdentifier { get; set; } = new PersonIdentifierModel();
        /// <summary>
        /// Shown in a div under the profile form. Each upload attempt resets it, and only an
        /// explicit Uploaded = false adds text.
        /// </summary>
        private string _uploadResult { get; set; }


        private bool _showImagePlaceholder { get; set; } = false;

        /// <summary>
        /// Drives the TelerikLoaderContainer overlay. The identifier save and SaveProfile set it on
        /// and off.
        /// </summary>
        private bool loaderVisible { get; set; }
        private string _profileImageSource { get; set; }
        private string _imageClass { get; set; }
        private string _fileLabel { get; set; }
        /// <summary>
        /// Must be set before the identifier list is marked, because both the marking and the later
        /// save compare DisplayValue against this exact string.
        /// </summary>
        private string onFileDisplayText { get; set; }
        /// <summary>
        /// Two-way bound with ProfilePictureComponent. Together with _file it decides at submit
        /// whether to upload, delete or do nothing.
        /// </summary>
        private bool _imageChanged { get; set; }
        private bool editIdentifierWindowVisible { get; set; }
        /// <summary>
        /// Messages shown inside the identifier window. Handlers assign a new list instead of
        /// clearing this one.
        /// </summary>
        private List<string> _validationMessages { get; set; } = new List<string>();
        /// <summary>
        /// Set by the SMS length check at submit and cleared by any change in the masked textbox.
        /// It toggles the inline error div.
        /// </summary>
        private bool isSmsPhoneInvalid { get; set; } = false;

        /// <summary>
        /// Checks the two typed values and hides the window. It then PUTs all identifiers and, on a
        /// failed response, reopens the window with the server's messages. On success the item
        /// keeps the typed text in DisplayValue and the value in IdentificationValue. Its Edit
        /// button then stops showing, since the value is no longer blank.
        /// </summary>
        private async Task HandleEditItemFormSubmit()
        {
            _validationMessages = new List<string>();
            // The whitespace test comes first. "   " typed twice gives "Value cannot be empty."
            // even though the two values match.
            if (string.IsNullOrWhiteSpace(_editIdentifier.DisplayValue))
            {
                _validationMessages.Add("Value cannot be empty.");
                return;
            }
            // Ordinal comparison: "abc" against "abd", or "abc" against "ABC", gives "Values do
            // not match." and the window stays open.
            if (_editIdentifier.DisplayValue != _editIdentifier.ConfirmDisplayValue)
            {
                _validationMessages.Add("Values do not match.");
                return;
            }
            // The window is hidden and the loader shown while the PUT runs. The failure branch
            // below turns the window back on.
            editIdentifierWindowVisible = false;

            loaderVisible = true;

            // Sends every identifier of the person, not just the one being edited.
            var response = await SaveIdentifyFieldValues();
            loaderVisible = false;
            if (!response.IsSuccessStatusCode)
            {
                editIdentifierWindowVisible = true;

                // The body is read as text, so a failed response with an empty or non-JSON body
                // ends in the catch below.
                var content = await response.Content.ReadAsStringAsync();
                try
                {
                    // Uses default System.Text.Json options, which match property names
                    // case-sensitively. Whether Errors gets filled depends on how the model names
                    // its properties against the body.
                    var errorResponse = JsonSerializer.Deserialize<ValidationProblemDetails>(content);

                    if (errorResponse?.Errors is not null && errorResponse.Errors.Any())
                    {
                        // Each Errors entry maps a field to a collection of messages. All of them
                        // are added in the dictionary's order, so one field can add several lines.
                        foreach (var error in errorResponse.Errors.Select(s => s.Value))
                        {
                            _validationMessages.AddRange(error);
                        }
                    }
                    else
                    {
                        _validationMessages.Add($"{_loc["THE_REQUEST_COULD_NOT_BE_COMPLETED_THE_VALUE_ENTERED_COULD_NOT_BE_SAVED"]}.");
                    }
                }
                catch
                {
                    _validationMessages.Add($"{_loc["THE_REQUEST_COULD_NOT_BE_COMPLETED_THE_VALUE_ENTERED_COULD_NOT_BE_SAVED"]}.");
                }
            }
        }

        /// <summary>
        /// Blanks both inputs on the shared list item. Items reach this window only when they have
        /// no stored value, so their DisplayValue was already "" and the on-file marker is not
        /// lost.
        /// </summary>
        private void HandleEditCloseClick()
        {
            _validationMessages = new List<string>();
            _editIdentifier.DisplayValue = "";
            _editIdentifier.ConfirmDisplayValue = "";
            editIdentifierWindowVisible = false;
        }
       
        /// <summary>
        /// Order matters here. The profile load supplies PersonId and DefaultStudentId for every
        /// request after it. Marking the identifiers needs onFileDisplayText. A failed GET throws
        /// out of initialization, because the academics block has only a finally and no catch.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            onFileDisplayText = $"({_loc["ON_FILE"]})";
            using HttpClient httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");

            _data = await httpClient.GetFromJsonAsync<StudentProfileModel>("Profile");
            // A null AllowSms becomes false. The checkbox then has a definite value, and the "==
            // true" checks in submit and render treat it as off.
            if (_data.AllowSms is null) _data.AllowSms = false;

            HttpClient configClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");
            _identificationTypes = await configClient.GetFromJsonAsync<List<PersonIdentifierModel>>($"People/{_data.PersonId}/Identifiers");
            _identificationTypes.ForEach(item =>
            {
                // An item whose IdentificationValue is "X" shows the on-file marker. A null or
                // whitespace value shows "". The stored value is never put into a textbox.
                item.DisplayValue = string.IsNullOrWhiteSpace(item.IdentificationValue) ? "" : onFileDisplayText;
            });

            // Needs _data.PersonId, so it must run after the profile is loaded.
            await RefreshPersonEntity();

            HttpClient academicsClient = _httpClientFactory.CreateClient("AcademicsAPI");

            try
            {
                _studentInformationReleases = await academicsClient.GetFromJsonAsync<List<StudentInformationReleaseModel>>($"Students/{_data.DefaultStudentId}/StudentInformationReleases");
                _documentInformationTypes = await academicsClient.GetFromJsonAsync<List<DocumentInformationTypeModel>>("Students/0/DocumentInformationTypes");
                _relationshipTypes = await configClient.GetFromJsonAsync<List<RelationshipTypeModel>>("ReferenceTypes/RelationshipTypes");
                _studentDetail = await academicsClient.GetFromJsonAsync<StudentDetailModel>($"Students/{_data.DefaultStudentId}");
                _fileLabel = _loc["CHOOSE_FILE"];
                // The consent flag comes from the student detail record, whatever the profile
                // response held. A present date gives true. A null detail or null date gives
                // false.
                _data.HasConfirmedDisclosureAndConsent = _studentDetail?.DateConfirmedDisclosureAndConsent != null;
            }
            finally
            {
                // Runs even when one of the GETs above throws, then the exception continues
                // upward.
                academicsClient.Dispose();
            }
        }

        /// <summary>
        /// Loads the person and its addresses, then appends exactly one permanent, one local and
        /// one mailing entry to the existing addresses model, in that order. A type the server
        /// lacks gets a placeholder with Id 0 and no country.
        /// </summary>
        private async Task RefreshPersonEntity()
        {
            HttpClient configClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");

            // The interpolated literal "People" makes this the same path as "People/{PersonId}".
            personEntity = await configClient.GetFromJsonAsync<PersonEditModel>($"{"People"}/{_data.PersonId}");

            var pa = await configClient.GetFromJsonAsync<List<PersonAddressModel>>($"People/{_data.PersonId}/Addresses");

            // If the server returns several addresses of one type, only the first is used.
            // Addresses of any other type are not added to the model.
            var permanent = pa.FirstOrDefault(w => w.AddressTypeId == (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Permanent);
            if (permanent == null)
            {
                permanent = new PersonAddressModel()
                {
                    Id = 0,
                    AddressTypeId = (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Permanent,
                    CountryId = null,
                    AddressTypeName = _loc["PERMANENT"],
                    PersonId = _data.PersonId,
                };
            }

            var local = pa.FirstOrDefault(w => w.AddressTypeId == (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Local);
            if (local == null)
            {
                local = new PersonAddressModel()
                {
                    Id = 0,
                    AddressTypeId = (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Local,
                    CountryId = null,
                    AddressTypeName = _loc["LOCAL"],
                    PersonId = _data.PersonId,
                };
            }

            var mailing = pa.FirstOrDefault(w => w.AddressTypeId == (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Mailing);
            if (mailing == null)
            {
                mailing = new PersonAddressModel()
                {
                    Id = 0,
                    AddressTypeId = (int)SystemConfigurationConstantListsValues.AddressTypeEnum.Mailing,
                    CountryId = null,
                    AddressTypeName = _loc["MAILING"],
                    PersonId = _data.PersonId,
                };
            }

            // The type name goes through _loc again. For placeholders that name is already
            // localized text. For loaded addresses it is the name the server returned.
            addresses.AddNewAddress(permanent.Id, permanent.AddressTypeId, _loc[permanent.AddressTypeName], permanent.CountryId, permanent.CountryName, permanent.Address, permanent.Address2, permanent.City, permanent.State, permanent.Zip);
            addresses.AddNewAddress(local.Id, local.AddressTypeId, _loc[local.AddressTypeName], local.CountryId, local.CountryName, local.Address, local.Address2, local.City, local.State, local.Zip);
            addresses.AddNewAddress(mailing.Id, mailing.AddressTypeId, _loc[mailing.AddressTypeName], mailing.CountryId, mailing.CountryName, mailing.Address, mailing.Address2, mailing.City, mailing.State, mailing.Zip);

            // Replaces Values with a new list holding the same items. Anything comparing the list
            // by reference sees a different instance.
            var newValues = addresses.Values.ToArray();
            addresses.Values = newValues.ToList();
        }
        /// <summary>
        /// Post-increment hands out -100, -99, -98 and so on to rows added in this visit. The
        /// counter is not reset after a save.
        /// </summary>
        private int _nextReleaseId = -100;

        /// <summary>
        /// The grid passes the edited row in args.Item. Its name, relationship and release types
        /// are copied onto the row with the same Id. If no row matches, nothing changes.
        /// </summary>
        void UpdateDetailItem(GridCommandEventArgs args)
        {
            var item = args.Item as StudentInformationReleaseModel;
            var found = _studentInformationReleases.FirstOrDefault(w => w.Id == item.Id);

            if (found != null)
            {
                found.GrantedToName = item.GrantedToName;
                found.RelationshipTypeId = item.RelationshipTypeId;
                // The release type list is copied by reference, so the stored row and the edited
                // row share one list afterwards.
                found.StudentInformationReleaseTypes = item.StudentInformationReleaseTypes;
            }
        }

        /// <summary>
        /// Removes the first row whose Id matches. When none matches, Remove is called with null,
        /// finds nothing and returns false.
        /// </summary>
        void RemoveRange(GridCommandEventArgs args)
        {
            var item = args.Item as StudentInformationReleaseModel;

            var found = _studentInformationReleases.FirstOrDefault(w => w.Id == item.Id);
            _studentInformationReleases.Remove(found);

            // Rebuilds the list as a new instance after the removal. HandleAddPrivacyClick does
            // the same after an add.
            var oldValues = _studentInformationReleases.ToArray();
            _studentInformationReleases = oldValues.ToList();

        }

        /// <summary>
        /// Gives the new grid row a temporary negative id and the student's DefaultStudentId, then
        /// appends it. It is saved only on the next form submit.
        /// </summary>
        void HandleAddPrivacyClick(GridCommandEventArgs args)
        {
            var nextId = _nextReleaseId++;
            var item = args.Item as StudentInformationReleaseModel;
            item.Id = nextId;
            item.StudentId = _data.DefaultStudentId;
            _studentInformationReleases.Add(item);
            var oldValues = _studentInformationReleases.ToArray();
            _studentInformationReleases = oldValues.ToList();
        }
        /// <summary>
        /// Opens /consent in a new tab through window.open. Nothing here changes
        /// HasConfirmedDisclosureAndConsent.
        /// </summary>
        private async Task HandleConsentClick()
        {
            await _jsRuntime.InvokeVoidAsync("open", "/consent", "_blank");
        }

        /// <summary>
        /// Runs after the form's data annotations pass for _data. Each step runs only if the one
        /// before it did not fail: SMS check, SaveProfile, release save, then picture upload or
        /// delete, then navigation home. An early return leaves the user on the page with earlier
        /// saves kept.
        /// </summary>
        private async Task HandleProfileFormSubmit()
        {
            StudentInformationReleaseMessage studentInformationReleasesMessage = new StudentInformationReleaseMessage();
            // The message holds a reference to the current release list, not a copy.
            studentInformationReleasesMessage.StudentInformationReleases = _studentInformationReleases;
            studentInformationReleasesMessage.HasConfirmedDisclosureAndConsent = _data.HasConfirmedDisclosureAndConsent;

            if (_data.AllowSms == true)
            {
                // Only runs when SMS is on. The trimmed text must be at least 10 characters,
                // punctuation included. "555-1234" (8) fails and shows the error. "5551234567"
                // (10) passes.
                if (string.IsNullOrWhiteSpace(_data.SmsPhoneNumber?.Trim()) || _data.SmsPhoneNumber?.Trim().Length < 10)
                {
                    isSmsPhoneInvalid = true;
                    return;
                }
            }

            HttpResponseMessage response;
            response = await SaveProfile();
            // Null covers invalid contacts, a failed contacts save and any exception inside
            // SaveProfile. None of these adds a message here.
            if (response == null) { return; }  // user input not valid
            // When not null, this is the first failing person or address response, or else the
            // profile PUT's own response.
            if (!response.IsSuccessStatusCode) { return; }

            // Runs only after every SaveProfile request has succeeded. If it fails, those saves
            // are already done.
            response = await SaveInformationReleases(studentInformationReleasesMessage);
            if (!response.IsSuccessStatusCode) { return; }

            // An upload needs both a changed flag and a selected file.
            if (_imageChanged && !(_file == null))
            {
                // 15 MiB, which is 15,728,640 bytes. Reading a larger file through this stream
                // throws, and nothing in this handler catches that.
                long maxFileSize = 1024 * 1024 * 15;
                _uploadResult = "";
                using var content = new MultipartFormDataContent();
                var fileContent = new StreamContent(_file.OpenReadStream(maxFileSize));
                fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(_file.ContentType);
                // The quotes are part of the name string, so the multipart field is sent as
                // "files" in the Content-Disposition header.
                content.Add(
                        content: fileContent,
                        name: "\"files\"",
                        fileName: _file.Name);
                using HttpClient httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");
                // Neither an upload failure nor the delete result below stops the navigation at
                // the end.
                response = await httpClient.PostAsync("Profile/ProfilePicture", content);
                // Only an explicit Uploaded = false adds a message. A null result, or a
                // non-success status, whose body is not read as this model, adds nothing here.
                var uploadResult = response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<UploadResultModel>() : null;
                if (uploadResult != null && !uploadResult.Uploaded)
                {
                    _uploadResult += "Upload failed, error code: " + uploadResult.ErrorCode;
                }
            }
            // A delete is sent only when the picture was removed in this visit.
            if (_imageChanged && _file == null) //clear picture mean delete if picture exists.
            {
                using HttpClient httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");
                response = await httpClient.DeleteAsync("Profile/ProfilePicture");
            }
            // Reset before leaving, so a later submit in the same visit does not repeat the upload
            // or delete.
            _imageChanged = false; //so if there is an error and you try again it wont try to upload the picture again.

            _navigationManager.NavigateTo("", forceLoad: false);
        }

        /// <summary>
        /// Copies DisplayValue into IdentificationValue for every item not showing the on-file
        /// marker, then PUTs the whole list. Example: on-file item "X" still sends "X", a newly
        /// typed "123" sends "123", and an untouched blank item sends "". These writes stay in the
        /// list whatever the PUT returns.
        /// </summary>
        private async Task<HttpResponseMessage> SaveIdentifyFieldValues()
        {
            HttpClient configClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");

            foreach (var item in _identificationTypes.Where(w => w.DisplayValue != onFileDisplayText))
            {
                item.IdentificationValue = item.DisplayValue;
            }
            // The body carries only Id, IdentificationTypeId and IdentificationValue for each
            // item. DisplayValue and ConfirmDisplayValue are never sent.
            return await configClient.PutAsJsonAsync($"People/{_data.PersonId}/Identifiers", new
            {
                PersonId = _data.PersonId,
                IdentifierModels = _identificationTypes.Select(s => new
                {
                    Id = s.Id,
                    IdentificationTypeId = s.IdentificationTypeId,
                    IdentificationValue = s.IdentificationValue
                })
            });
        }

        /// <summary>
        /// Validates contacts and normalizes the SMS number, then runs four requests: contacts,
        /// profile, person and addresses. Null means invalid contacts, a failed contacts save or
        /// any exception. Otherwise one response comes back for the caller to check.
        /// </summary>
        private async Task<HttpResponseMessage> SaveProfile()
        {
            if (!ValidateContacts(Contacts)) return null;

            // A number without a leading "+" gets "+1" in front, then every character except
            // digits and "+" is removed. "(555) 123-4567" becomes "+15551234567". "+1 (555)
            // 123-4567" needs no prefix and also becomes "+15551234567".
            if (!string.IsNullOrWhiteSpace(_data.SmsPhoneNumber) && !_data.SmsPhoneNumber.StartsWith("+"))
            {
                _data.SmsPhoneNumber = "+1" + _data.SmsPhoneNumber;
            }
            if (!string.IsNullOrWhiteSpace(_data.SmsPhoneNumber))
            {
                // This runs even when AllowSms is off. It changes _data in place, so a retry after
                // a failed step starts from the normalized number.
                _data.SmsPhoneNumber = System.Text.RegularExpressions.Regex.Replace(_data.SmsPhoneNumber, @"[^0-9+]", "");
            }

            try
            {
                loaderVisible = true;
                // Contacts go first. If they fail, the profile, person and address PUTs are not
                // sent.
                HttpResponseMessage response = await _peopleService.SaveContactsAsync(_data.PersonId, Contacts);

                if (!response.IsSuccessStatusCode)
                {
                    loaderVisible = false;
                    return null;
                }

                using HttpClient httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");

                // The caller inspects the profile response, or instead the first of the person and
                // address PUTs below that fails.
                response = await httpClient.PutAsJsonAsync($"Profile", _data);

                HttpClient configClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");

                // The person endpoint takes a Values array, here with the single personEntity.
                HttpResponseMessage personResponse = await configClient.PutAsJsonAsync($"People", new { Values = new PersonEditModel[] { personEntity } });

                // The anonymous object gets a property named Values, after the member it copies.
                HttpResponseMessage addressesResponse = await configClient.PutAsJsonAsync($"People/{_data.PersonId}/Addresses", new { addresses.Values });
                // A fixed one-second wait with the loader still showing. It runs whatever status
                // the three PUTs returned.
                await Task.Delay(1000);

                loaderVisible = false;

                // All three PUTs have run by now. Precedence is person failure, then address
                // failure, then the profile response. With person 200, addresses 400 and profile
                // 200, the address response is returned.
                return !personResponse.IsSuccessStatusCode ? personResponse : !addressesResponse.IsSuccessStatusCode ? addressesResponse : response;
            }

            catch
            {
                // Any exception, network or serialization, hides the loader and returns null, the
                // same as invalid input.
                loaderVisible = false;

                return null;
            }
        }

        /// <summary>
        /// Checks contacts in order and stops at the first invalid one. An empty list is valid. A
        /// non-empty email must match the pattern, and first name, last name and phone must not be
        /// empty. The relationship type must exist in _relationshipTypes.
        /// </summary>
        private bool ValidateContacts(List<ContactModel> contacts)
        {
            bool valid = true;
            int i = 0;
            // The non-short-circuit "&" evaluates both operands, which is harmless since neither
            // has side effects. The loop ends as soon as valid is false.
            while (i < contacts.Count & valid)
            {
                ContactModel contact = contacts.ElementAt(i);

                var regex = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";
                if (!string.IsNullOrEmpty(contact.Email) && !System.Text.RegularExpressions.Regex.IsMatch(contact.Email, regex))
                {
                    valid = false;
                }

                // Only zero-length strings fail, so a name of a single space passes.
                if (contact.FirstName.Length == 0 || contact.LastName.Length == 0 || contact.PhoneNumber.Length == 0 ||
                    !_relationshipTypes.Any(x => x.Id == contact.RelationshipTypeId))
                {
                    valid = false;
                }
                else
                {
                    // The index advances only when the field check passes. When it fails, valid is
                    // false and the loop exits on the next test.
                    i++;
                }
            }
            return valid;
        }

        /// <summary>
        /// PUTs the release message for the default student. The client is disposed in finally. An
        /// exception is not caught here and reaches HandleProfileFormSubmit.
        /// </summary>
        private async Task<HttpResponseMessage> SaveInformationReleases(StudentInformationReleaseMessage studentInformationReleasesMessage)
        {
            HttpClient httpClient = _httpClientFactory.CreateClient("AcademicsAPI");
            try
            {
                return await httpClient.PutAsJsonAsync($"Students/{_data.DefaultStudentId}/StudentInformationReleases", studentInformationReleasesMessage);
            }
            finally
            {
                httpClient.Dispose();
            }
        }

        /// <summary>
        /// Leaves without saving. Edits in the form, grid, contacts and picture are dropped with
        /// the component.
        /// </summary>
        private void HandleCancelClick()
        {
            _navigationManager.NavigateTo("/", forceLoad: false);
        }


        /// <summary>
        /// Points _editIdentifier at the first identifier with this type id, blanks both of its
        /// inputs and opens the modal window.
        /// </summary>
        private void EditIdItem(int identificationTypeId)
        {
            _editIdentifier = _identificationTypes.FirstOrDefault(w => w.IdentificationTypeId == identificationTypeId);
            if (_editIdentifier is null)
            {
                return;
            }
            _validationMessages = new List<string>();
            _editIdentifier.DisplayValue = "";
            _editIdentifier.ConfirmDisplayValue = "";
            editIdentifierWindowVisible = true;
        }

        /// <summary>
        /// The header's close button behaves like Cancel.
        /// </summary>
        private void HandleReturnButtonClick()
        {
            _navigationManager.NavigateTo("/", forceLoad: false);
        }

        /// <summary>
        /// Set by ProfilePictureComponent through FileChanged. Null combined with _imageChanged
        /// means the picture was cleared, and submit sends a DELETE.
        /// </summary>
        private IBrowserFile _file;

        /// <summary>
        /// Builds the page by hand: loader overlay, card with the profile form, modal identifier
        /// window, four media queries and an inline style block. Sequence numbers are literals
        /// fixed per call site, which Blazor's diff uses to match frames between renders. Keep them
        /// constant and unique within each builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikLoaderContainer>(0);
            builder.AddComponentParameter(1, "Size", "md");
            // The overlay follows loaderVisible whenever the component re-renders, which happens
            // during awaited event handlers.
            builder.AddComponentParameter(2, "Visible", loaderVisible);
            builder.AddComponentParameter(3, "ThemeColor", "primary");
            builder.AddComponentParameter(4, "OverlayThemeColor", "dark");
            builder.AddComponentParameter(5, "LoaderPosition", LoaderPosition.Start);
            builder.AddComponentParameter(6, "Text", "Saving changes...");
            builder.AddComponentParameter(7, "LoaderType", LoaderType.InfiniteSpinner);
            builder.CloseComponent();

            builder.OpenComponent<TelerikCard>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(12, "button");
                    header.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
                    header.AddAttribute(14, "style", "cursor: pointer; float: right;");
                    header.AddAttribute(15, "title", _loc["CLOSE"].Value);
                    header.AddMarkupContent(16, "<i class=\"fa fa-close\"></i>");
                    header.CloseElement();
                    header.OpenElement(17, "span");
                    header.AddAttribute(18, "class", "h5");
                    header.AddContent(19, _loc["PROFILE"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardBody>(20);
                card.AddAttribute(21, "ChildContent", (RenderFragment)(cardBody =>
                {
                    cardBody.OpenElement(22, "div");
                    cardBody.AddAttribute(23, "class", "pr-4");
                    cardBody.AddAttribute(24, "style", "height: calc(100vh - 14rem); overflow-y: scroll; scroll-behavior: auto;");
                    cardBody.OpenComponent<TelerikForm>(25);
                    // The form's validation and OnValidSubmit cover only annotations on _data. The
                    // person, address, contact and release data are checked elsewhere or not at
                    // all.
                    cardBody.AddComponentParameter(26, "Model", _data);
                    cardBody.AddComponentParameter(27, "Columns", 1);
                    cardBody.AddComponentParameter(28, "ColumnSpacing", "20px");
                    cardBody.AddComponentParameter(29, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleProfileFormSubmit));
                    cardBody.AddAttribute(30, "FormValidation", (RenderFragment)(validation =>
                    {
                        validation.OpenComponent<TelerikValidationSummary>(31);
                        validation.CloseComponent();
                        validation.OpenComponent<DataAnnotationsValidator>(32);
                        validation.CloseComponent();
                    }));
                    cardBody.AddAttribute(33, "FormItems", (RenderFragment)RenderProfileFormItems);
                    cardBody.AddAttribute(34, "FormButtons", (RenderFragment)RenderProfileFormButtons);
                    cardBody.CloseComponent();
                    cardBody.OpenElement(35, "div");
                    cardBody.AddContent(36, _uploadResult);
                    cardBody.CloseElement();
                    cardBody.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TelerikWindow>(37);
            builder.AddComponentParameter(38, "Modal", true);
            // Visibility is controlled only by editIdentifierWindowVisible. The Close action runs
            // HandleEditCloseClick, which resets the inputs and hides it.
            builder.AddComponentParameter(39, "Visible", editIdentifierWindowVisible);
            builder.AddAttribute(40, "WindowTitle", (RenderFragment)(title =>
            {
                // Reads _editIdentifier on every render, including while the window is hidden.
                title.AddContent(41, $"{_loc["EDIT"]} {_editIdentifier.IdentificationTypeName}");
            }));
            builder.AddAttribute(42, "WindowActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<WindowAction>(43);
                actions.AddComponentParameter(44, "Name", "Close");
                actions.AddComponentParameter(45, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleEditCloseClick));
                actions.CloseComponent();
            }));
            builder.AddAttribute(46, "WindowContent", (RenderFragment)RenderIdentifierEditForm);
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(47);
            builder.AddComponentParameter(48, "Media", "(max-width: 600px)");
            // OnChange passes whether the query matches. At 600px XSmall and Small are true. At
            // 1000px only Medium is true, and at 1300px both Medium and Large are.
            builder.AddComponentParameter(49, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { XSmall = changed; }));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(50);
            builder.AddComponentParameter(51, "Media", "(max-width: 960px)");
            builder.AddComponentParameter(52, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { Small = changed; }));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(53);
            builder.AddComponentParameter(54, "Media", "(min-width: 961px)");
            builder.AddComponentParameter(55, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { Medium = changed; }));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(56);
            builder.AddComponentParameter(57, "Media", "(min-width: 1200px)");
            builder.AddComponentParameter(58, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => { Large = changed; }));
            builder.CloseComponent();

            // Styles the consent-link, form legend and error-message classes used in this render
            // tree.
            builder.AddMarkupContent(59,
                "<style>\r\n" +
                "    .consent-link {\r\n" +
                "        cursor: pointer;\r\n" +
                "        padding-left: 5px;\r\n" +
                "        line-height: 2 !important;\r\n" +
                "    }\r\n\r\n" +
                "    .k-card-body .k-form-legend {\r\n" +
                "        margin: 0 0 1rem;\r\n" +
                "        padding: 0px;\r\n" +
                "        border-width: 0 0 2px;\r\n" +
                "        border-style: solid;\r\n" +
                "        border-color: #dee2e6;\r\n" +
                "        width: 100%;\r\n" +
                "        font-size: 14px;\r\n" +
                "        text-transform: uppercase;\r\n" +
                "    }\r\n\r\n" +
                "    .error-message {\r\n" +
                "        color: #c00;\r\n" +
                "        font-size: 0.8rem;\r\n" +
                "    }\r\n" +
                "</style>");
        }

        /// <summary>
        /// Lays out the form groups in order: person editor, personal identifiers (only if any
        /// exist), addresses, contacts, notification options, privacy settings with the consent
        /// link, and the profile picture when the profile allows uploads.
        /// </summary>
        private void RenderProfileFormItems(RenderTreeBuilder items)
        {
            items.OpenComponent<FormItem>(0);
            items.AddComponentParameter(1, "Class", "person-component");
            items.AddAttribute(2, "Template", (RenderFragment)(template =>
            {
                template.OpenComponent<PersonComponent>(3);
                // The person editor gets personEntity itself with no change callback, and name
                // editing is turned off.
                template.AddComponentParameter(4, "DisableStudentNameEdit", true);
                template.AddComponentParameter(5, "HideFaServicer", true);
                template.AddComponentParameter(6, "Data", personEntity);
                template.CloseComponent();
            }));
            items.CloseComponent();

            if (_identificationTypes.Any())
            {
                items.OpenComponent<FormGroup>(7);
                items.AddComponentParameter(8, "Columns", 2);
                items.AddComponentParameter(9, "ColumnSpacing", "20px");
                items.AddComponentParameter(10, "LabelText", _loc["PERSONAL_IDENTIFIERS"].Value);
                items.AddAttribute(11, "ChildContent", (RenderFragment)(group =>
                {
                    // Each foreach iteration has its own idtype variable, so every template and
                    // click lambda below binds its own identifier.
                    foreach (var idtype in _identificationTypes)
                    {
                        group.OpenComponent<FormItem>(12);
                        group.AddAttribute(13, "Template", (RenderFragment)(field =>
                        {
                            field.OpenElement(14, "label");
                            field.AddAttribute(15, "class", "k-label k-form-label");
                            field.AddAttribute(16, "for", $"id{idtype.IdentificationTypeId}");
                            field.AddContent(17, _loc[idtype.IdentificationTypeName].Value);
                            field.CloseElement();
                            field.OpenElement(18, "span");
                            field.OpenComponent<TelerikTextBox>(19);
                            // A disabled password box. It shows the on-file marker, "" or the
                            // newly typed text as masked characters.
                            field.AddComponentParameter(20, "Password", true);
                            field.AddComponentParameter(21, "Enabled", false);
                            field.AddComponentParameter(22, "Id", $"id{idtype.IdentificationTypeId}");
                            field.AddComponentParameter(23, "Value", idtype.DisplayValue);
                            field.AddComponentParameter(24, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { idtype.DisplayValue = value; }));
                            field.AddComponentParameter(25, "ValueExpression", (Expression<Func<string>>)(() => idtype.DisplayValue));
                            field.CloseComponent();
                            field.CloseElement();
                        }));
                        group.CloseComponent();

                        group.OpenComponent<FormItem>(26);
                        group.AddAttribute(27, "Template", (RenderFragment)(action =>
                        {
                            // The Edit button appears only while no value is stored. Identifiers
                            // already on file show a blank spacer and cannot be changed from this
                            // page.
                            if (string.IsNullOrWhiteSpace(idtype.IdentificationValue))
                            {
                                action.OpenElement(28, "label");
                                action.AddAttribute(29, "class", "k-label k-form-label");
                                action.AddAttribute(30, "for", $"confid{idtype.IdentificationTypeId}");
                                action.AddMarkupContent(31, "<span>&nbsp; </span>");
                                action.CloseElement();
                                action.OpenElement(32, "span");
                                action.OpenComponent<TelerikButton>(33);
                                action.AddComponentParameter(34, "ButtonType", ButtonType.Button);
                                action.AddComponentParameter(35, "ThemeColor", "primary");
                                // Passes the type id, and EditIdItem looks up the first identifier
                                // with that id.
                                action.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditIdItem(idtype.IdentificationTypeId)));
                                action.AddAttribute(37, "ChildContent", (RenderFragment)(caption =>
                                {
                                    caption.AddContent(38, $"{_loc["EDIT"]}");
                                }));
                                action.CloseComponent();
                                action.CloseElement();
                            }
                            else
                            {
                                action.AddMarkupContent(39, "<span>&nbsp; </span>");
                            }
                        }));
                        group.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }

            items.OpenComponent<FormGroup>(40);
            items.AddComponentParameter(41, "LabelText", _loc["ADDRESSES"].Value);
            items.AddAttribute(42, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FormItem>(43);
                group.AddAttribute(44, "Template", (RenderFragment)(template =>
                {
                    template.OpenComponent<EntityAddresses>(45);
                    template.AddComponentParameter(46, "Model", addresses);
                    // Two-way binding: EntityAddresses can swap in a new model, which then becomes
                    // what SaveProfile sends.
                    template.AddComponentParameter(47, "ModelChanged", EventCallback.Factory.Create<EntityAddressesModel>(this, (EntityAddressesModel value) => { addresses = value; }));
                    template.CloseComponent();
                }));
                group.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<FormGroup>(48);
            items.AddComponentParameter(49, "Columns", 1);
            items.AddComponentParameter(50, "LabelText", _loc["CONTACTS"].Value);
            items.AddAttribute(51, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FormItem>(52);
                group.AddComponentParameter(53, "ColSpan", 2);
                group.AddAttribute(54, "Template", (RenderFragment)(template =>
                {
                    template.OpenComponent<ContactsGrid>(55);
                    template.AddComponentParameter(56, "PersonId", _data.PersonId);
                    // The grid's own save button is hidden. Contacts are validated and saved with
                    // the page's Save through SaveProfile.
                    template.AddComponentParameter(57, "SaveButtonVisible", false);
                    template.AddComponentParameter(58, "Contacts", Contacts);
                    template.AddComponentParameter(59, "ContactsChanged", EventCallback.Factory.Create<List<ContactModel>>(this, (List<ContactModel> value) => { Contacts = value; }));
                    template.CloseComponent();
                }));
                group.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<FormGroup>(60);
            items.AddComponentParameter(61, "LabelText", _loc["NOTIFICATION_OPTIONS"].Value);
            items.AddAttribute(62, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FormItem>(63);
                // Binds AllowSms with the form's default editor for that field.
                group.AddComponentParameter(64, "Field", "AllowSms");
                group.AddComponentParameter(65, "LabelText", _loc["ALLOW_TEXT_MESSAGES"].Value);
                group.CloseComponent();

                group.OpenComponent<FormItem>(66);
                group.AddComponentParameter(67, "Field", "SmsPhoneNumber");
                group.AddComponentParameter(68, "LabelText", _loc["MOBILE_NUMBER_FOR_TEXTS"].Value);
                group.AddAttribute(69, "Template", (RenderFragment)(template =>
                {
                    template.OpenElement(70, "label");
                    template.AddAttribute(71, "class", "k-label k-form-label");
                    template.AddAttribute(72, "for", "idSmsPhoneNumber");
                    template.OpenElement(73, "span");
                    template.AddContent(74, _loc["MOBILE_NUMBER_FOR_TEXTS"].Value);
                    template.CloseElement();
                    template.CloseElement();
                    template.OpenElement(75, "span");
                    template.OpenComponent<TelerikMaskedTextBox>(76);
                    template.AddComponentParameter(77, "Id", "idSmsPhoneNumber");
                    template.AddComponentParameter(78, "Mask", "+1 (000) 000-0000");
                    template.AddComponentParameter(79, "InputMode", "tel");
                    // Enabled only when AllowSms is exactly true. The submit length check and
                    // SaveProfile's normalization apply to whatever value this box writes.
                    template.AddComponentParameter(80, "Enabled", _data.AllowSms == true);
                    template.AddComponentParameter(81, "OnChange", EventCallback.Factory.Create<object>(this, () => { isSmsPhoneInvalid = false; }));
                    template.AddComponentParameter(82, "Value", _data.SmsPhoneNumber);
                    template.AddComponentParameter(83, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _data.SmsPhoneNumber = value; }));
                    template.AddComponentParameter(84, "ValueExpression", (Expression<Func<string>>)(() => _data.SmsPhoneNumber));
                    template.CloseComponent();
                    template.CloseElement();
                    template.OpenElement(85, "div");
                    template.AddAttribute(86, "class", "error-message");
                    // The error div is always rendered and hidden with inline CSS until the submit
                    // check sets isSmsPhoneInvalid.
                    template.AddAttribute(87, "style", isSmsPhoneInvalid ? "" : "display: none;");
                    template.AddContent(88, _loc["THE_PHONE_NUMBER_MUST_BE_DIGITS_LONG"].Value);
                    template.CloseElement();
                }));
                group.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<FormGroup>(89);
            items.AddComponentParameter(90, "LabelText", _loc["PRIVACY_SETTINGS"].Value);
            items.AddAttribute(91, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FormItem>(92);
                // Grid edits change only the in-memory list, which is saved with the form.
                group.AddAttribute(93, "Template", (RenderFragment)RenderPrivacyGrid);
                group.CloseComponent();
                group.OpenComponent<FormItem>(106);
                group.AddAttribute(107, "Template", (RenderFragment)(link =>
                {
                    link.OpenElement(108, "a");
                    link.AddAttribute(109, "class", "consent-link");
                    link.AddAttribute(110, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleConsentClick));
                    link.AddContent(111, _loc["STUDENT_DISCLOSURE_AND_CONSENT"].Value);
                    link.CloseElement();
                }));
                group.CloseComponent();
            }));
            items.CloseComponent();

            // Without this flag the picture editor never renders, so _imageChanged stays false and
            // submit neither uploads nor deletes.
            if (_data.StudentPortalAllowStudentPhotoUpload)
            {
                items.OpenComponent<FormGroup>(94);
                items.AddComponentParameter(95, "LabelText", _loc["PROFILE_PICTURE"].Value);
                items.AddAttribute(96, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<FormItem>(97);
                    group.AddAttribute(98, "Template", (RenderFragment)(template =>
                    {
                        template.OpenComponent<ProfilePictureComponent>(99);
                        template.AddComponentParameter(100, "IsEdit", true);
                        template.AddComponentParameter(101, "File", _file);
                        template.AddComponentParameter(102, "FileChanged", EventCallback.Factory.Create<IBrowserFile>(this, (IBrowserFile value) => { _file = value; }));
                        template.AddComponentParameter(103, "ImageChanged", _imageChanged);
                        template.AddComponentParameter(104, "ImageChangedChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { _imageChanged = value; }));
                        template.CloseComponent();
                    }));
                    group.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<FormGroup>(105);
                items.CloseComponent();
            }
        }

        /// <summary>
        /// Save is a submit button, so it runs form validation and then HandleProfileFormSubmit.
        /// Cancel is a plain button and does not submit.
        /// </summary>
        private void RenderProfileFormButtons(RenderTreeBuilder buttons)
        {
            buttons.OpenComponent<TelerikButton>(0);
            buttons.AddComponentParameter(1, "Icon", FontIcon.Save);
            buttons.AddComponentParameter(2, "ButtonType", ButtonType.Submit);
            buttons.AddComponentParameter(3, "ThemeColor", "primary");
            buttons.AddAttribute(4, "ChildContent", (RenderFragment)(caption =>
            {
                caption.AddContent(5, _loc["SAVE"].Value);
            }));
            buttons.CloseComponent();

            buttons.OpenComponent<TelerikButton>(6);
            buttons.AddComponentParameter(7, "Icon", FontIcon.Cancel);
            buttons.AddComponentParameter(8, "ButtonType", ButtonType.Button);
            buttons.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelClick));
            buttons.AddAttribute(10, "ChildContent", (RenderFragment)(caption =>
            {
                caption.AddContent(11, _loc["CANCEL"].Value);
            }));
            buttons.CloseComponent();
        }

        /// <summary>
        /// Inline-edit grid over _studentInformationReleases. Create, update and delete run the
        /// handlers above, which only change the list in memory. The Excel export takes all rows,
        /// and the grid is not paged.
        /// </summary>
        private void RenderPrivacyGrid(RenderTreeBuilder grid)
        {
            grid.OpenComponent<TelerikGrid<StudentInformationReleaseModel>>(0);
            grid.AddComponentParameter(1, "Data", _studentInformationReleases);
            grid.AddComponentParameter(2, "SelectionMode", GridSelectionMode.Single);
            grid.AddComponentParameter(3, "EditMode", GridEditMode.Inline);
            grid.AddComponentParameter(4, "OnUpdate", EventCallback.Factory.Create<GridCommandEventArgs>(this, UpdateDetailItem));
            grid.AddComponentParameter(5, "OnCreate", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddPrivacyClick));
            grid.AddComponentParameter(6, "OnDelete", EventCallback.Factory.Create<GridCommandEventArgs>(this, RemoveRange));
            grid.AddComponentParameter(7, "Pageable", false);
            grid.AddAttribute(8, "GridExport", (RenderFragment)(export =>
            {
                export.OpenComponent<GridExcelExport>(9);
                export.AddComponentParameter(10, "FileName", "student-information-release-export");
                export.AddComponentParameter(11, "AllPages", true);
                export.CloseComponent();
            }));
            grid.AddAttribute(12, "GridToolBarTemplate", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<GridCommandButton>(13);
                toolbar.AddComponentParameter(14, "Command", "Add");
                toolbar.AddComponentParameter(15, "Icon", FontIcon.Plus);
                toolbar.AddAttribute(16, "ChildContent", (RenderFragment)(caption =>
                {
                    caption.AddContent(17, _loc["ADD"].Value);
                }));
                toolbar.CloseComponent();
                toolbar.AddMarkupContent(18, "<span class=\"k-toolbar-spacer\"></span>");
                toolbar.OpenComponent<GridCommandButton>(19);
                toolbar.AddComponentParameter(20, "Command", "ExcelExport");
                toolbar.AddAttribute(21, "ChildContent", (RenderFragment)(caption =>
                {
                    caption.OpenElement(22, "i");
                    caption.AddAttribute(23, "title", _loc["EXPORT_TO_EXCEL"].Value);
                    caption.AddAttribute(24, "style", "color: green;");
                    caption.AddAttribute(25, "class", "far fa-file-excel");
                    caption.CloseElement();
                }));
                toolbar.CloseComponent();
            }));
            grid.AddAttribute(26, "GridColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridColumn>(27);
                columns.AddComponentParameter(28, "Field", "GrantedToName");
                // Below 961px the granted-to column gets an empty width and the relationship
                // column gets "0".
                columns.AddComponentParameter(29, "Width", Medium || Large ? "250px" : "");
                columns.AddComponentParameter(30, "Title", _loc["GRANTED_TO"].Value);
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(31);
                columns.AddComponentParameter(32, "Field", "RelationshipTypeId");
                columns.AddComponentParameter(33, "Width", Medium || Large ? "150px" : "0");
                columns.AddComponentParameter(34, "Title", _loc["RELATIONSHIP"].Value);
                columns.AddComponentParameter(35, "FilterMenuType", FilterMenuType.CheckBoxList);
                // The display template also renders an editable combobox bound to the row object.
                // A change made without entering edit mode still writes into the list that is
                // saved.
                columns.AddAttribute(36, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var item = context as StudentInformationReleaseModel;
                    RenderRelationshipComboBox(cell, item);
                }));
                columns.AddAttribute(37, "EditorTemplate", (RenderFragment<object>)(context => editor =>
                {
                    var item = context as StudentInformationReleaseModel;
                    RenderRelationshipComboBox(editor, item);
                }));
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(38);
                columns.AddComponentParameter(39, "Field", "StudentInformationReleaseTypes");
                columns.AddComponentParameter(40, "Title", _loc["INFORMATION_TYPE"].Value);
                columns.AddComponentParameter(41, "FilterMenuType", FilterMenuType.CheckBoxList);
                columns.AddAttribute(42, "Template", (RenderFragment<object>)(context => cell =>
                {
                    // Each release type id is shown as its name in a span. Ids with no match in
                    // _documentInformationTypes render nothing.
                    foreach (var releaseTypeId in (context as StudentInformationReleaseModel).StudentInformationReleaseTypes)
                    {
                        var informationType = _documentInformationTypes.FirstOrDefault(w => w.Id == releaseTypeId);
                        if (informationType != null)
                        {
                            cell.OpenElement(43, "span");
                            cell.AddContent(44, informationType.Name);
                            cell.CloseElement();
                        }
                    }
                }));
                columns.AddAttribute(45, "EditorTemplate", (RenderFragment<object>)(context => editor =>
                {
                    var item = context as StudentInformationReleaseModel;
                    // The multi-select replaces the row's release type list through ValueChanged.
                    // The text field is Name, the value field is Id, and filtering is on.
                    editor.OpenComponent<TelerikMultiSelect<DocumentInformationTypeModel, int>>(46);
                    editor.AddComponentParameter(47, "Data", _documentInformationTypes);
                    editor.AddComponentParameter(48, "TextField", "Name");
                    editor.AddComponentParameter(49, "ValueField", "Id");
                    editor.AddComponentParameter(50, "Filterable", true);
                    editor.AddComponentParameter(51, "AutoClose", false);
                    editor.AddComponentParameter(52, "Value", item.StudentInformationReleaseTypes);
                    editor.AddComponentParameter(53, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, (List<int> value) => { item.StudentInformationReleaseTypes = value; }));
                    editor.AddComponentParameter(54, "ValueExpression", (Expression<Func<List<int>>>)(() => item.StudentInformationReleaseTypes));
                    editor.CloseComponent();
                }));
                columns.CloseComponent();

                if (!isReadonly)
                {
                    columns.OpenComponent<GridCommandColumn>(55);
                    columns.AddAttribute(56, "ChildContent", (RenderFragment<object>)(context => commands =>
                    {
                        commands.OpenComponent<GridCommandButton>(57);
                        commands.AddComponentParameter(58, "Command", "Save");
                        commands.AddComponentParameter(59, "Icon", FontIcon.Save);
                        commands.AddComponentParameter(60, "ShowInEdit", true);
                        commands.AddAttribute(61, "ChildContent", (RenderFragment)(caption =>
                        {
                            caption.AddContent(62, _loc["UPDATE"].Value);
                        }));
                        commands.CloseComponent();

                        commands.OpenComponent<GridCommandButton>(63);
                        commands.AddComponentParameter(64, "Command", "Edit");
                        commands.AddComponentParameter(65, "Icon", FontIcon.Pencil);
                        commands.AddAttribute(66, "ChildContent", (RenderFragment)(caption =>
                        {
                            // Below 961px the Edit and Delete buttons show only their icons.
                            caption.AddContent(67, Medium || Large ? _loc["EDIT"].Value : "");
                        }));
                        commands.CloseComponent();

                        commands.OpenComponent<GridCommandButton>(68);
                        commands.AddComponentParameter(69, "Command", "Delete");
                        commands.AddComponentParameter(70, "Icon", FontIcon.Trash);
                        commands.AddAttribute(71, "ChildContent", (RenderFragment)(caption =>
                        {
                            caption.AddContent(72, Medium || Large ? _loc["DELETE"].Value : "");
                        }));
                        commands.CloseComponent();

                        commands.OpenComponent<GridCommandButton>(73);
                        commands.AddComponentParameter(74, "Command", "Cancel");
                        commands.AddComponentParameter(75, "Icon", FontIcon.Cancel);
                        commands.AddComponentParameter(76, "ShowInEdit", true);
                        commands.AddAttribute(77, "ChildContent", (RenderFragment)(caption =>
                        {
                            caption.AddContent(78, _loc["CANCEL"].Value);
                        }));
                        commands.CloseComponent();
                    }));
                    columns.CloseComponent();
                }
            }));
            grid.CloseComponent();
        }

        /// <summary>
        /// Shared by the relationship column's display and editor templates. Its sequence numbers
        /// start at 0 because they only need to be unique within the builder passed in.
        /// </summary>
        private void RenderRelationshipComboBox(RenderTreeBuilder builder, StudentInformationReleaseModel item)
        {
            builder.OpenComponent<TelerikComboBox<RelationshipTypeModel, int>>(0);
            builder.AddComponentParameter(1, "Data", _relationshipTypes);
            builder.AddComponentParameter(2, "TextField", "Name");
            builder.AddComponentParameter(3, "ValueField", "Id");
            builder.AddComponentParameter(4, "Value", item.RelationshipTypeId);
            // Writes the chosen id straight onto the row passed in.
            builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { item.RelationshipTypeId = value; }));
            builder.AddComponentParameter(6, "ValueExpression", (Expression<Func<int>>)(() => item.RelationshipTypeId));
            builder.CloseComponent();
        }

        /// <summary>
        /// Form inside the modal window, bound to _editIdentifier. Its valid submit runs
        /// HandleEditItemFormSubmit, which checks the inputs and saves.
        /// </summary>
        private void RenderIdentifierEditForm(RenderTreeBuilder content)
        {
            content.OpenComponent<TelerikForm>(0);
            content.AddComponentParameter(1, "Model", _editIdentifier);
            content.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleEditItemFormSubmit));
            content.AddAttribute(3, "FormItems", (RenderFragment)(items =>
            {
                items.OpenComponent<FormItem>(4);
                items.AddComponentParameter(5, "Field", "DisplayValue");
                items.AddAttribute(6, "Template", (RenderFragment)(field =>
                {
                    field.OpenElement(7, "label");
                    field.AddAttribute(8, "class", "k-label k-form-label");
                    field.AddContent(9, _loc["ENTER_THE_VALUE"].Value);
                    field.CloseElement();
                    field.OpenComponent<TelerikTextBox>(10);
                    field.AddComponentParameter(11, "Password", true);
                    field.AddComponentParameter(12, "Value", _editIdentifier.DisplayValue);
                    field.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _editIdentifier.DisplayValue = value; }));
                    field.AddComponentParameter(14, "ValueExpression", (Expression<Func<string>>)(() => _editIdentifier.DisplayValue));
                    field.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<FormItem>(15);
                items.AddComponentParameter(16, "Field", "ConfirmDisplayValue");
                items.AddAttribute(17, "Template", (RenderFragment)(field =>
                {
                    field.OpenElement(18, "label");
                    field.AddAttribute(19, "class", "k-label k-form-label");
                    field.AddContent(20, _loc["CONFIRM_THE_VALUE"].Value);
                    field.CloseElement();
                    field.OpenComponent<TelerikTextBox>(21);
                    field.AddComponentParameter(22, "Password", true);
                    field.AddComponentParameter(23, "Value", _editIdentifier.ConfirmDisplayValue);
                    field.AddComponentParameter(24, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { _editIdentifier.ConfirmDisplayValue = value; }));
                    field.AddComponentParameter(25, "ValueExpression", (Expression<Func<string>>)(() => _editIdentifier.ConfirmDisplayValue));
                    field.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<FormItem>(26);
                items.AddAttribute(27, "Template", (RenderFragment)(messages =>
                {
                    // Each message from HandleEditItemFormSubmit is shown as its own paragraph
                    // under the inputs.
                    foreach (var message in _validationMessages)
                    {
                        messages.OpenElement(28, "p");
                        messages.AddContent(29, message);
                        messages.CloseElement();
                    }
                }));
                items.CloseComponent();
            }));
            content.CloseComponent();
        }
    }
} // End Name Space.
