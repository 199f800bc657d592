/*
 * Code-behind for a Blazor support panel that collects a support request and sends it through the
 * support service. On the first parameter set it builds the category, priority and system-down
 * choices from the user's authorized main menu. When the panel is expanded, the form is reset and
 * the category is preset from the menu section that matches the URL passed to SetUrlChanged. On
 * submit, it fills the contact fields from the user profile and creates the request. If a file was
 * chosen, it then uploads that file against the id returned in the response. The status flags and
 * messages set along the way drive what the panel shows.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using System.Net.Http.Headers;
using System.Text.Json;

namespace WelreVio.Web.Shared.Framework;

public partial class SupportComponent
{
    [Inject]
    private IMenuService _menuService { get; set; }
    [Inject]
    private ISupportService _supportService { get; set; }
    [Inject]
    private NavigationManager _navigationManager { get; set; }
    [Inject]
    private IUserProfileService _userProfileService { get; set; }
    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Switches between "support_area" (collapsed) and "big-support_area" (expanded); supporticon
    /// follows it.
    /// </summary>
    private string supportclass { get; set; } = "support_area";
    private string supporticon { get; set; } = "arrow-chevron-up";
    /// <summary>
    /// Fallback category, used when the menu has not loaded or no menu section matches the current
    /// URL.
    /// </summary>
    private string defaultIssue = "Home";
    private string currUrl = "home";
    private UserProfileModel _userProfile { get; set; } = new UserProfileModel();

    private UserPreferenceModel _userPreference { get; set; } = new UserPreferenceModel();
    private SupportModel _supportModel { get; set; } = new SupportModel();
    public string responseMessage { get; set; } = string.Empty;
    public string isLoadingMessage { get; set; } = string.Empty;
    private string _inputFileId = Guid.NewGuid().ToString();
    List<SelectOptionModel> _priorityOptions = new List<SelectOptionModel>();
    List<SelectOptionModel> _systemDownOptions = new List<SelectOptionModel>();
    List<SelectOptionModel> _supportedIssues = new List<SelectOptionModel>();
    private bool isTicketCreated = false;
    private bool isTicketCreatedError = false;
    private bool isLoading = false;
    private bool isFileLoading = false;
    private List<NavMenuItem> menuItems;
    [CascadingParameter] public NotificationComponent notifier { get; set; }
    [CascadingParameter] private Task<AuthenticationState> authenticationStateTask { get; set; }
    private IBrowserFile selectedFile { get; set; }

    protected override async Task OnParametersSetAsync()
    {
        // The null check makes the option lists load only once; later parameter sets skip this
        // block.
        if(menuItems == null)
        {
            // The async lambda makes ContinueWith return a nested task, and Unwrap lets the await
            // wait for the lambda to finish. With no continuation options, the lambda runs whether
            // the preference load succeeds or fails.
            await _userProfileService.GetPreferencesAsync().ContinueWith(async _antecedent =>
            {
                menuItems = await _menuService.GetAuthorizedMenuItems(MenuType.Main);
                // Adds a catch-all category. It has no Children, so GetCurrentUrlParent never
                // picks it.
                menuItems.Add(new NavMenuItem() { Text = "OTHER" });
                // Only Name is set, holding the localized menu text, so the category options carry
                // no Code.
                _supportedIssues = menuItems.Select(obj => new SelectOptionModel() { Name = _loc[obj.Text] }).ToList();
                _priorityOptions = new List<SelectOptionModel>
                {
                    new SelectOptionModel(){ Name = _loc["LOW"], Code = "LOW" },
                    new SelectOptionModel(){ Name = _loc["MEDIUM"], Code = "MEDIUM" },
                    new SelectOptionModel(){ Name = _loc["HIGH"], Code = "HIGH" }
                };

                _systemDownOptions = new List<SelectOptionModel>
                {
                    new SelectOptionModel(){ Name = _loc["YES"], Code = "Yes" },
                    new SelectOptionModel(){ Name = _loc["NO"], Code = "No" }
                };
            }).Unwrap();
        }
    }

    public void SetUrlChanged(string url)
    {
        currUrl = url;
    }

    /// <summary>
    /// Collapses the panel without resetting the form or clearing messages.
    /// </summary>
    public void Small()
    {
        supportclass = "support_area";
        supporticon = "arrow-chevron-down";
        this.StateHasChanged();
    }

    public void ToggleHeight()
    {
        // For example, "support_area" becomes "big-support_area", and the icon then becomes
        // "arrow-chevron-down".
        supportclass = supportclass == "support_area" ? "big-support_area" : "support_area";
        supporticon = supportclass == "support_area" ? "arrow-chevron-up" : "arrow-chevron-down";

        // Only expanding resets the form and clears earlier results; collapsing keeps what was
        // typed.
        if(supportclass == "big-support_area")
        {
            ResetForm();
            _supportModel.Category = GetCurrentUrlParent();
            isTicketCreated = false;
            isTicketCreatedError = false;
            responseMessage = string.Empty;
        }

        this.StateHasChanged();
    }

    public string GetCurrentUrlParent()
    {
        if (menuItems == null)
        {
            return defaultIssue;
        }
        
        // Matching is by substring in menu order, so the first section with a matching child wins.
        // For example, currUrl "/students/list" with a "Students" item whose child path is
        // "/students" returns "Students"; with no match the result is defaultIssue.
        return menuItems.Where(obj => obj.Children != null && obj.Children.Any(child => currUrl.Contains(child.NavigatePath))).Select(obj => obj.Text).FirstOrDefault(defaultIssue);
    }

    private void OnFileSelected(InputFileChangeEventArgs e)
    {
        // Only the most recently chosen file is kept.
        selectedFile = e.File;
    }

    private async Task HandleTicketSubmit()
    {
        isTicketCreated = false;
        isTicketCreatedError = false;
        isLoadingMessage = "Submitting your ticket...";
        isLoading = true;
        // Renders before the awaits so the loading message appears while the request runs.
        this.StateHasChanged();
        _userProfile = await _userProfileService.GetProfileAsync();
        

        _supportModel.EmailAddress = _userProfile.EmailAddress.Trim();
        _supportModel.FirstName = _userProfile.FirstName;
        _supportModel.LastName = _userProfile.LastName;

        HttpResponseMessage resposeMessage = await _supportService.CreateTicketAsync(_supportModel);

        // Only 200 and 201 count as success; any other status stops here without uploading the
        // file.
        if (resposeMessage.StatusCode != System.Net.HttpStatusCode.OK && resposeMessage.StatusCode != System.Net.HttpStatusCode.Created)
        {
            isLoading = false;
            isTicketCreatedError = true;
            responseMessage = "There was an error while submitting your ticket.";
        }
        else
        {

            if (selectedFile != null)
            {
                isLoading = false;
                isLoadingMessage = "Your ticket has been submited. Uploading file...";
                isLoading = true;
                // The creation response body is parsed only to get the id that the file upload is
                // attached to.
                HubspotTicketCreationModel hubspotModel = JsonSerializer.Deserialize<HubspotTicketCreationModel>(resposeMessage.Content.ReadAsStringAsync().Result);
                // 15 * 1024 * 1024 = 15,728,640 bytes, the largest file OpenReadStream will
                // accept.
                int maxAllowedSize = 15 * 1024 * 1024; // 15MB
                using (MultipartFormDataContent requestContent = new MultipartFormDataContent())
                {
                    try
                    {
                        StreamContent content = new StreamContent(selectedFile.OpenReadStream(maxAllowedSize));
                        content.Headers.ContentType = new MediaTypeHeaderValue(selectedFile.ContentType);
                        // The form field name is sent with its quotes, as "file".
                        requestContent.Add(content, "\"file\"", selectedFile.Name);
                        resposeMessage = await _supportService.SaveFileAsync(hubspotModel.id, requestContent);
                    }
                    catch (Exception ex) when (ex is System.IO.IOException || ex.InnerException is System.IO.IOException)
                    {
                        // OpenReadStream throws for a file over maxAllowedSize; report it as an upload error.
                        resposeMessage = new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
                    }
                    // On upload success the form is reset; on failure it is kept, so the request
                    // itself is already created even though the file was not attached.
                    isLoading = false;
                    if (resposeMessage.StatusCode == System.Net.HttpStatusCode.OK || resposeMessage.StatusCode == System.Net.HttpStatusCode.Created)
                    {
                        isTicketCreated = true;
                        responseMessage = "Your ticket has been submitted!";
                        ResetForm();
                    }
                    else
                    {
                        isTicketCreatedError = true;
                        responseMessage = "Your ticket has been submitted but there was an error while uploading the file.";
                    }
                }

            }
            else
            {
                // Without a file, a successful creation finishes at once and resets the form.
                isLoading = false;
                isTicketCreated = true;
                responseMessage = "Your ticket has been submitted!";
                ResetForm();
            }
        }


        this.StateHasChanged();
    }

    private void ClearFile()
    {
        // Returns early so that clearing with no file chosen causes no re-render.
        if (selectedFile == null)
        {
            return;
        }

        selectedFile = null;
        // A fresh id is stored each time a chosen file is cleared.
        _inputFileId = Guid.NewGuid().ToString();
        this.StateHasChanged();
    }

    public void ResetForm()
    {
        // A new model also clears Category; ToggleHeight sets it again after calling this.
        _supportModel = new SupportModel();
        ClearFile();
    }
}
