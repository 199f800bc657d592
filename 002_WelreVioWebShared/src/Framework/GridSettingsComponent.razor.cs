/*
 * Lets a user save the current state of a Telerik grid as a named view, reopen it, make it the
 * default, share it with users and roles, delete it, or reset the grid. Views are stored as JSON
 * user preferences under keys of the form "GridSettings:{Id}:{name}". The UI is built by hand in
 * BuildRenderTree. OnParametersSetAsync loads the view list through RefreshData whenever Id
 * changes. The selection handlers fill GridPreferences. LocateSavedState then reads the stored
 * state for GridPreferences.ViewName, and the result is applied to GridRef with SetStateAsync.
 * GridPreferences, savedViewsList and lastOpenId are shared across handlers, so ViewName must be
 * set before any load.
 */
using System.Linq.Expressions;
using System.Text.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.Framework;

/// <summary>
/// TItem must match the item type of the bound grid, because states are read from and written to
/// GridRef as GridState&lt;TItem&gt;.
/// </summary>
public class GridSettingsComponent<TItem> : ComponentBase
{
    /// <summary>
    /// Handlers report success, warnings and errors through this cascaded notifier.
    /// </summary>
    [CascadingParameter]
    public NotificationComponent notifier { get; set; }

    /// <summary>
    /// The grid whose state is captured on save and replaced on open or reset; the default instance
    /// stands in until a parent supplies one.
    /// </summary>
    [Parameter]
    public TelerikGrid<TItem> GridRef { get; set; } = new TelerikGrid<TItem>();

    /// <summary>
    /// Scopes every preference key for this grid. When it is empty, the card body shows a message,
    /// RefreshData returns early and the footer renders nothing.
    /// </summary>
    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public string Label { get; set; } = "";

    [Inject]
    private IRolesService _rolesService { get; set; }

    [Inject]
    private IUsersService _usersService { get; set; }

    [Inject]
    private IUserProfileService _userProfileService { get; set; }

    [Inject]
    private IJSRuntime JSRuntime { get; set; }

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Views for this Id sorted by display name. When the list is non-empty, a placeholder entry
    /// with Id 0 sits at index 0. Both combo boxes bind to this list.
    /// </summary>
    private List<UserPreferenceItem> savedViewsList { get; set; } = new List<UserPreferenceItem>();
    /// <summary>
    /// Id is the combo selection, ViewName is the stored key name with any shared-by suffix removed
    /// and is used for lookups, and NewViewName is bound to the save text box.
    /// </summary>
    private GridPreferencesModel GridPreferences { get; set; } = new GridPreferencesModel();
    private List<UserListModel> userList { get; set; } = new List<UserListModel>();
    private List<RoleListModel> roleList { get; set; } = new List<RoleListModel>();
    /// <summary>
    /// Ids picked in the share panel's user multi-select; ClearSharedView replaces this list.
    /// </summary>
    private List<int> selectedUsers = new List<int>();
    private List<int> selectedRoles = new List<int>();
    private bool showGridSettings { get; set; }
    private bool showShareOptions { get; set; }
    /// <summary>
    /// Id of the view most recently loaded by LocateSavedState. HandleQuickViewChange skips
    /// reloading when the same Id is chosen again. Reset and delete set it back to 0.
    /// </summary>
    private int lastOpenId { get; set; }

    /// <summary>
    /// The Id last handled by OnParametersSetAsync, used to detect a change of Id and to build keys
    /// in RefreshData and SetItem.
    /// </summary>
    private string _id { get; set; }

    private bool _hidefootertextvalue;

    /// <summary>
    /// The setter persists straight away with inverted values: true (hidden) stores "0" and false
    /// stores "1". OnParametersSetAsync reads "0" as hidden, so the two sides agree.
    /// </summary>
    private bool hidefootertext
    {
        get
        {
            return _hidefootertextvalue;
        }
        set
        {
            _hidefootertextvalue = value;
            _userProfileService.SetPreferenceAsync("ShowGridSettingsHelpText", value ? "0" : "1");
        }
    }

    /// <summary>
    /// Renders a header row with the quick-view combo and a gear toggle on the right and Label on
    /// the left, followed by the settings card when showGridSettings is true. Sequence numbers are
    /// fixed literals so Blazor's diff can match frames across renders, and they must not be reused
    /// within one builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", Id);
        builder.OpenElement(2, "div");
        builder.OpenElement(3, "span");
        builder.AddAttribute(4, "style", "float: right;");
        // Shown only when at least one view exists and the card is closed; while the card is open,
        // its own combo takes over selection.
        if (savedViewsList.Any() && !showGridSettings)
        {
            builder.OpenComponent<TelerikComboBox<UserPreferenceItem, int>>(5);
            builder.AddComponentParameter(6, "Width", "400px");
            builder.AddComponentParameter(7, "TextField", "DisplayName");
            builder.AddComponentParameter(8, "ValueField", "Id");
            builder.AddComponentParameter(9, "Data", savedViewsList);
            // Unlike the combo inside the card, this one loads the chosen view at once through
            // HandleQuickViewChange.
            builder.AddComponentParameter(10, "OnChange", EventCallback.Factory.Create<object>(this, HandleQuickViewChange));
            builder.AddComponentParameter(11, "Value", GridPreferences.Id);
            // Both combos bind two-way to GridPreferences.Id, so they always show the same
            // selection.
            builder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { GridPreferences.Id = value; }));
            builder.AddComponentParameter(13, "ValueExpression", (Expression<Func<int>>)(() => GridPreferences.Id));
            builder.CloseComponent();
        }
        builder.OpenComponent<TelerikButton>(14);
        builder.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleSettingsVisible));
        builder.AddComponentParameter(16, "ButtonType", ButtonType.Button);
        builder.AddComponentParameter(17, "Title", (string)_loc["VIEW_HIDE_SETTINGS"]);
        builder.AddAttribute(18, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(19, "<i class=\"fas fa-cog\"></i>");
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(21, "span");
        builder.AddAttribute(22, "style", "float: left;");
        builder.AddAttribute(23, "class", "h5");
        builder.AddContent(24, Label);
        builder.CloseElement();
        builder.CloseElement();
        if (showGridSettings)
        {
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "style", "padding-top: 1.5rem;");
            builder.OpenComponent<TelerikCard>(27);
            builder.AddAttribute(28, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(29);
                card.AddAttribute(30, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(31, "span");
                    header.AddAttribute(32, "class", "h6");
                    header.AddContent(33, (string)_loc["GRID_SETTINGS"]);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(35);
                // The body and footer are method groups cast to RenderFragment, so each builds
                // into its own child builder with its own sequence numbers.
                card.AddAttribute(36, "ChildContent", (RenderFragment)BuildCardBody);
                card.CloseComponent();
                card.OpenComponent<CardFooter>(170);
                card.AddAttribute(171, "ChildContent", (RenderFragment)BuildCardFooter);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    /// <summary>
    /// Returns after a message when Id is empty, because no preference key can be formed. Otherwise
    /// it builds a two-column form: selection and actions, save-as-new, a share group, and
    /// utilities.
    /// </summary>
    private void BuildCardBody(RenderTreeBuilder body)
    {
        if (string.IsNullOrEmpty(Id))
        {
            body.AddMarkupContent(37, "<span>This Grid Settings component Id is not set.  Views cannot be saved or loaded.</span>");
            return;
        }
        body.OpenElement(38, "div");
        body.AddAttribute(39, "style", "width: 100%;");
        body.OpenComponent<TelerikForm>(40);
        body.AddComponentParameter(41, "Columns", 2);
        body.AddComponentParameter(42, "ColumnSpacing", "20px");
        body.AddComponentParameter(43, "Class", "GridSettings");
        body.AddComponentParameter(44, "Width", "100%");
        body.AddComponentParameter(45, "Model", GridPreferences);
        body.AddAttribute(46, "FormItems", (RenderFragment)(items =>
        {
            items.OpenComponent<FormItem>(47);
            items.AddAttribute(48, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(49, "label");
                item.AddContent(50, (string)_loc["SAVED_VIEW"]);
                item.CloseElement();
                item.OpenComponent<TelerikComboBox<UserPreferenceItem, int>>(52);
                item.AddComponentParameter(53, "Width", "100%");
                item.AddComponentParameter(54, "TextField", "DisplayName");
                item.AddComponentParameter(55, "ValueField", "Id");
                item.AddComponentParameter(56, "Data", savedViewsList);
                // The selection here only records the view name; nothing loads until the user
                // clicks Open or Open and set as default.
                item.AddComponentParameter(57, "OnChange", EventCallback.Factory.Create<object>(this, HandleGridPreferenceChange));
                item.AddComponentParameter(58, "Value", GridPreferences.Id);
                item.AddComponentParameter(59, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { GridPreferences.Id = value; }));
                item.AddComponentParameter(60, "ValueExpression", (Expression<Func<int>>)(() => GridPreferences.Id));
                item.CloseComponent();
                item.AddMarkupContent(61, "<br><br>");
                // AddButton uses four sequence numbers, sequence through sequence+3, so these
                // calls are spaced five apart; 62 uses 62 to 65.
                AddButton(item, 62, EventCallback.Factory.Create<MouseEventArgs>(this, HandleOpenViewClick), _loc["OPEN"]);
                AddButton(item, 67, EventCallback.Factory.Create<MouseEventArgs>(this, HandleSetDefaultViewClick), _loc["OPEN_SET_AS_DEFAULT"]);
                AddButton(item, 72, EventCallback.Factory.Create<MouseEventArgs>(this, HandleShareViewClick), _loc["SHARE"]);
                AddButton(item, 77, EventCallback.Factory.Create<MouseEventArgs>(this, HandleDeleteViewClick), _loc["DELETE"]);
            }));
            items.CloseComponent();

            items.OpenComponent<FormItem>(82);
            items.AddAttribute(83, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(84, "label");
                item.AddContent(85, (string)_loc["SAVE_THE_CURRENT_VIEW"]);
                item.CloseElement();
                item.OpenComponent<TelerikTextBox>(87);
                item.AddComponentParameter(88, "Width", "100%");
                item.AddComponentParameter(89, "Value", GridPreferences.NewViewName);
                item.AddComponentParameter(90, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { GridPreferences.NewViewName = value; }));
                item.AddComponentParameter(91, "ValueExpression", (Expression<Func<string>>)(() => GridPreferences.NewViewName));
                item.CloseComponent();
                item.AddMarkupContent(92, "<br><br>");
                AddButton(item, 93, EventCallback.Factory.Create<MouseEventArgs>(this, HandleSaveViewClick), _loc["SAVE"]);
            }));
            items.CloseComponent();

            items.OpenComponent<FormGroup>(98);
            items.AddComponentParameter(99, "Columns", 2);
            items.AddComponentParameter(100, "ColumnSpacing", "10px");
            items.AddAttribute(101, "ChildContent", (RenderFragment)(group =>
            {
                // The group is always rendered but stays empty until HandleShareViewClick sets
                // showShareOptions.
                if (showShareOptions)
                {
                    group.OpenComponent<FormItem>(102);
                    group.AddAttribute(103, "Template", (RenderFragment)(item =>
                    {
                        item.OpenElement(104, "label");
                        item.AddAttribute(105, "for", "usersid");
                        item.AddAttribute(106, "class", "k-label k-form-label");
                        item.AddContent(107, (string)_loc["USERS"]);
                        item.CloseElement();
                        item.OpenComponent<TelerikMultiSelect<UserListModel, int>>(109);
                        item.AddComponentParameter(110, "Id", "usersid");
                        item.AddComponentParameter(111, "Data", userList);
                        item.AddComponentParameter(112, "TextField", "Name");
                        item.AddComponentParameter(113, "ValueField", "Id");
                        item.AddComponentParameter(114, "Placeholder", "");
                        item.AddComponentParameter(115, "Filterable", true);
                        item.AddComponentParameter(116, "AutoClose", false);
                        item.AddComponentParameter(117, "Width", "90%");
                        item.AddComponentParameter(118, "Value", selectedUsers);
                        // The multi-select hands back a new list, which replaces selectedUsers;
                        // HandleSubmitSharedView sends this list.
                        item.AddComponentParameter(119, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, (List<int> value) => { selectedUsers = value; }));
                        item.AddComponentParameter(120, "ValueExpression", (Expression<Func<List<int>>>)(() => selectedUsers));
                        item.CloseComponent();
                    }));
                    group.CloseComponent();

                    group.OpenComponent<FormItem>(122);
                    group.AddAttribute(123, "Template", (RenderFragment)(item =>
                    {
                        item.OpenElement(124, "label");
                        item.AddAttribute(125, "for", "rolesid");
                        item.AddAttribute(126, "class", "k-label k-form-label");
                        item.AddContent(127, (string)_loc["ROLES"]);
                        item.CloseElement();
                        item.OpenComponent<TelerikMultiSelect<RoleListModel, int>>(129);
                        item.AddComponentParameter(130, "Id", "rolesid");
                        item.AddComponentParameter(131, "Data", roleList);
                        item.AddComponentParameter(132, "TextField", "Name");
                        item.AddComponentParameter(133, "ValueField", "Id");
                        item.AddComponentParameter(134, "Placeholder", "");
                        item.AddComponentParameter(135, "Filterable", true);
                        item.AddComponentParameter(136, "AutoClose", false);
                        item.AddComponentParameter(137, "Width", "90%");
                        item.AddComponentParameter(138, "Value", selectedRoles);
                        item.AddComponentParameter(139, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, (List<int> value) => { selectedRoles = value; }));
                        item.AddComponentParameter(140, "ValueExpression", (Expression<Func<List<int>>>)(() => selectedRoles));
                        item.CloseComponent();
                    }));
                    group.CloseComponent();

                    group.OpenComponent<FormItem>(142);
                    group.AddAttribute(143, "Template", (RenderFragment)(item =>
                    {
                        AddButton(item, 144, EventCallback.Factory.Create<MouseEventArgs>(this, HandleSubmitSharedView), _loc["SUBMIT"]);
                        AddButton(item, 149, EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelSharedView), _loc["CANCEL"]);
                    }));
                    group.CloseComponent();
                }
            }));
            items.CloseComponent();

            items.OpenComponent<FormItem>(154);
            items.CloseComponent();

            items.OpenComponent<FormGroup>(156);
            items.AddComponentParameter(157, "LabelText", (string)_loc["UTILITIES"]);
            items.AddAttribute(158, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FormItem>(159);
                group.AddAttribute(160, "Template", (RenderFragment)(item =>
                {
                    AddButton(item, 161, EventCallback.Factory.Create<MouseEventArgs>(this, HandleGridReset), _loc["RESET_THE_VIEW"]);
                    item.AddMarkupContent(165, "<br>");
                    item.OpenElement(166, "small");
                    item.AddContent(167, (string)_loc["THIS_CLEARS_ALL_FILTERS_SORTING_AND_GROUPING"]);
                    item.CloseElement();
                }));
                group.CloseComponent();
            }));
            items.CloseComponent();
        }));
        // An empty FormButtons fragment replaces the form's default buttons; every action uses its
        // own button.
        body.AddAttribute(168, "FormButtons", (RenderFragment)(buttons => { }));
        body.CloseComponent();
        body.CloseElement();
    }

    /// <summary>
    /// The two branches are mutually exclusive on hidefootertext: a "show help" link when the text
    /// is hidden, and the full help with a hide checkbox otherwise.
    /// </summary>
    private void BuildCardFooter(RenderTreeBuilder footer)
    {
        if (!string.IsNullOrEmpty(Id) && hidefootertext)
        {
            footer.OpenElement(172, "span");
            footer.AddAttribute(173, "style", "cursor: pointer;");
            // Clicking the link sets hidefootertext to false, which stores "1" and re-renders the
            // full help text.
            footer.AddAttribute(174, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { hidefootertext = false; }));
            footer.AddMarkupContent(175, "<i style=\"color: darkgreen;\" class=\"fas fa-info\"></i>  ");
            footer.AddContent(176, (string)_loc["SHOW_HELP_TEXT"]);
            footer.CloseElement();
        }
        if (!string.IsNullOrEmpty(Id) && !hidefootertext)
        {
            footer.OpenElement(177, "p");
            footer.AddContent(178, (string)_loc["THE_RESULTS_VIEWED_IN_THE_LIST_BELOW_CAN_BE_CUSTOMIZED_YOU_CAN_DO_THE_FOLLOWING"]);
            footer.OpenElement(180, "ul");
            AddListItem(footer, 181, _loc["RESIZE_THE_COLUMNS"]);
            AddListItem(footer, 184, _loc["SORT_THE_DATA_BY_CLICKING_ON_COLUMN_HEADERS"]);
            AddListItem(footer, 187, _loc["FILTER_THE_RESULTS_BY_USING_THE_COLUMN_FILTERS"]);
            AddListItem(footer, 190, _loc["GROUP_THE_RESULTS_BY_DRAGGING_COLUMN_HEADERS_TO_THE_GROUP_AREA"]);
            AddListItem(footer, 193, _loc["ADJUST_THE_PAGE_SIZE"]);
            footer.CloseElement();
            footer.CloseElement();
            footer.OpenElement(196, "p");
            footer.AddContent(197, (string)_loc["WHEN_YOU_HAVE_A_VIEW_CONFIGURED_THAT_YOU_WOULD_LIKE_TO_SAVE_YOU_CAN_NAME_YOUR_CUSTOM_VIEW_AND_SAVE_IT_YOU_CAN_THEN_RELOAD_IT_THE_NEXT_TIME_YOU_VIEW_THESE_RESULTS_OR_SHARE_IT_WITH_OTHER_USERS"]);
            footer.AddMarkupContent(198, "<br>");
            footer.AddContent(199, (string)_loc["ONE_OF_YOUR_SAVED_VIEWS_CAN_ALSO_BE_SET_AS_THE_DEFAULT_VIEW_AND_WILL_BE_AUTOMATICALLY_RELOADED_THE_NEXT_TIME_THIS_INFORMATION_IS_VIEWED"]);
            footer.CloseElement();
            footer.OpenElement(201, "p");
            footer.OpenComponent<TelerikCheckBox<bool>>(202);
            footer.AddComponentParameter(203, "Id", "hidefootertextCheckbox");
            footer.AddComponentParameter(204, "Value", hidefootertext);
            // Ticking the box runs the setter, which stores "0"; on the next render only the link
            // is left.
            footer.AddComponentParameter(205, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { hidefootertext = value; }));
            footer.AddComponentParameter(206, "ValueExpression", (Expression<Func<bool>>)(() => hidefootertext));
            footer.CloseComponent();
            footer.OpenElement(208, "label");
            footer.AddAttribute(209, "for", "hidefootertextCheckbox");
            footer.AddContent(210, (string)_loc["OK_I_GOT_IT_DON_T_SHOW_THIS_TEXT_ANYMORE"]);
            footer.CloseElement();
            footer.CloseElement();
        }
    }

    /// <summary>
    /// Uses sequence for the button, sequence+1 for OnClick and sequence+2 for the child content,
    /// plus sequence+3 inside that fragment. Callers must leave at least four numbers between
    /// calls, as with 93 then 98.
    /// </summary>
    private static void AddButton(RenderTreeBuilder builder, int sequence, EventCallback<MouseEventArgs> onClick, string text)
    {
        builder.OpenComponent<TelerikButton>(sequence);
        builder.AddComponentParameter(sequence + 1, "OnClick", onClick);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(sequence + 3, text);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses sequence and sequence+1, so the footer's list items step by three (181, 184, 187).
    /// </summary>
    private static void AddListItem(RenderTreeBuilder builder, int sequence, string text)
    {
        builder.OpenElement(sequence, "li");
        builder.AddContent(sequence + 1, text);
        builder.CloseElement();
    }

    /// <summary>
    /// Public so a host can call it, for example from the grid's state-init event with args. It
    /// reads the default view name; when none is stored, it returns and leaves the grid unchanged.
    /// On a hit it refreshes the list and maps the name to a combo Id. With args, it hands the
    /// state to the grid through args.GridState; without args, it applies it via SetStateAsync.
    /// </summary>
    public async Task OpenDefaultView(GridStateEventArgs<TItem> args = null)
    {
        UserPreferenceItem defaultView = await _userProfileService.GetPreferenceAsync($"GridSettingsDefaultView:{Id}:ViewName", "");
        if (defaultView?.Value == null)
        {
            return;
        }
        GridPreferences.ViewName = defaultView.Value;
        await RefreshData();
        // Matches on DisplayName, so an Id is found only when the display text equals the stored
        // name exactly, which is the case for entries without a shared-by suffix.
        var newPref = savedViewsList.FirstOrDefault(w => w.DisplayName == GridPreferences.ViewName);
        if (newPref != null)
        {
            GridPreferences.Id = newPref.Id;
        }
        GridState<TItem> savedState = await LocateSavedState();
        if (savedState != null)
        {
            if (args != null)
            {
                args.GridState = savedState;
            }
            else
            {
                await GridRef.SetStateAsync(savedState);
            }
            // Once a view is active, the placeholder's Name is relabelled as a reset option.
            savedViewsList.First().Name = _loc["RESET_THE_VIEW_TO_SYSTEM_DEFAULT"];
        }
        else
        {
            // No stored state was found, so ViewName is cleared and later Open or Set-default
            // clicks do nothing.
            GridPreferences.ViewName = string.Empty;
        }
    }

    /// <summary>
    /// Does its work only when Id differs from the last seen value, so parent re-renders with the
    /// same Id do not refetch. The help-text preference defaults to "1", meaning shown.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        if (Id != _id)
        {
            _id = Id;
            UserPreferenceItem pref = await _userProfileService.GetPreferenceAsync("ShowGridSettingsHelpText", "1");
            // Assigning through the setter also writes the value back to the preference store.
            hidefootertext = pref.Value == "0";
            await RefreshData();
            StateHasChanged();
        }
    }

    /// <summary>
    /// Lets a host reload the view list, for example after views change elsewhere.
    /// </summary>
    public async Task Refresh()
    {
        await RefreshData();
    }

    /// <summary>
    /// Fetches the preferences filtered by the "GridSettings:{_id}" prefix and builds each display
    /// name from the key with the prefix removed. For Id "Students" and key
    /// "GridSettings:Students:Honors" shared by UserA, the display name becomes "Honors -
    /// {SHARED_BY text} UserA".
    /// </summary>
    private async Task RefreshData()
    {
        if (string.IsNullOrEmpty(_id))
        {
            return;
        }
        var preferences = await _userProfileService.GetFilteredPreferenceListAsync($"GridSettings:{_id}");
        foreach (var pref in preferences)
        {
            pref.DisplayName = pref.Name.Replace($"GridSettings:{_id}:", "") + (!string.IsNullOrEmpty(pref.SharedByUserName) ? $" - {_loc["SHARED_BY"]} {pref.SharedByUserName}" : string.Empty);
        }
        savedViewsList = preferences.OrderBy(x => x.DisplayName).ToList();
        if (savedViewsList.Any())
        {
            // The placeholder with Id 0 is added only when views exist, so an empty store leaves
            // the list empty and hides the quick combo.
            savedViewsList.Insert(0, new UserPreferenceItem { DisplayName = _loc["SELECT_A_SAVED_VIEW"], Name = _loc["SELECT_A_SAVED_VIEW"], Id = 0 });
        }
    }

    private void ToggleSettingsVisible()
    {
        showGridSettings = !showGridSettings;
    }

    /// <summary>
    /// value is the boxed int Id from the combo. The shared-by suffix is cut at its last
    /// occurrence, so "Honors - {SHARED_BY} UserA" gives ViewName "Honors". If the Id is not found,
    /// ViewName keeps its old value. The share panel is closed in every case.
    /// </summary>
    private void HandleGridPreferenceChange(object value)
    {
        var view = savedViewsList.FirstOrDefault(x => x.Id == (int)value);
        if (view != null)
        {
            string name = view.DisplayName.Contains($"- {_loc["SHARED_BY"]}")
                ? view.DisplayName.Substring(0, view.DisplayName.LastIndexOf($" - {_loc["SHARED_BY"]}"))
                : view.DisplayName;
            GridPreferences.ViewName = name;
        }
        ClearSharedView();
    }

    /// <summary>
    /// Needs a non-empty name. The current grid state is serialized under that name, so reusing a
    /// name overwrites that view. The list is reloaded only when no entry already shows that exact
    /// name. ViewName then points at the new view so Open and Set-default work on it straight away.
    /// </summary>
    private async Task HandleSaveViewClick()
    {
        if (string.IsNullOrEmpty(GridPreferences.NewViewName))
        {
            notifier.ShowWarning(_loc["ENTER_A_NAME_FOR_THE_VIEW"]);
            return;
        }
        GridState<TItem> gridState = GridRef.GetState();
        await SetItem(GridPreferences.NewViewName, gridState);
        if (!savedViewsList.Any(w => w.DisplayName == GridPreferences.NewViewName))
        {
            await RefreshData();
        }
        GridPreferences.ViewName = GridPreferences.NewViewName;
        notifier.ShowSuccess(_loc["VIEW_SAVED"]);
    }

    /// <summary>
    /// The key is the prefix plus the view name, with data serialized to JSON by System.Text.Json.
    /// </summary>
    private async Task SetItem(string key, object data)
    {
        string json = JsonSerializer.Serialize(data);
        await _userProfileService.SetPreferenceAsync($"GridSettings:{_id}:" + key, json);
    }

    /// <summary>
    /// Does nothing without a selected name. Otherwise it opens the view and stores the stripped
    /// name as the default, which OpenDefaultView later turns back into a key.
    /// </summary>
    private async Task HandleSetDefaultViewClick()
    {
        if (string.IsNullOrEmpty(GridPreferences.ViewName))
        {
            return;
        }
        await OpenSelectedView();
        await _userProfileService.SetPreferenceAsync($"GridSettingsDefaultView:{_id}:ViewName", GridPreferences.ViewName);
    }

    /// <summary>
    /// Id 0 is the placeholder. Choosing it clears the view, restores the prompt label and resets
    /// the grid. Any other Id relabels the placeholder as a reset option, so picking it later
    /// resets.
    /// </summary>
    private async Task HandleQuickViewChange(object value)
    {
        if (value.Equals(0))
        {
            GridPreferences.ViewName = "";
            savedViewsList.First().Name = _loc["SELECT_A_SAVED_VIEW"];
            savedViewsList.First().DisplayName = _loc["SELECT_A_SAVED_VIEW"];
            await HandleGridReset();
        }
        else
        {
            savedViewsList.First().Name = _loc["RESET_THE_VIEW_TO_SYSTEM_DEFAULT"];
            savedViewsList.First().DisplayName = _loc["RESET_THE_VIEW_TO_SYSTEM_DEFAULT"];
        }
        // Copying to an array and back gives the combo a new Data reference, so it picks up the
        // renamed placeholder.
        UserPreferenceItem[] list = savedViewsList.ToArray();
        savedViewsList = list.ToList();
        // Avoids reloading the view that is already open. After a placeholder reset lastOpenId is
        // 0, so value 0 returns here.
        if(value.Equals(lastOpenId))
        {
            return;
        }
        HandleGridPreferenceChange(value);
        await HandleOpenViewClick();
    }

    /// <summary>
    /// Needs a ViewName from a prior selection or save; an empty name means nothing to load.
    /// </summary>
    private async Task HandleOpenViewClick()
    {
        if (string.IsNullOrEmpty(GridPreferences.ViewName))
        {
            return;
        }
        await OpenSelectedView();
    }

    /// <summary>
    /// Needs a selected view. User and role lists are fetched once, the first time userList is
    /// empty. For views the user owns, the current recipients are preselected; the panel is then
    /// shown.
    /// </summary>
    private async Task HandleShareViewClick()
    {
        if (GridPreferences.Id == 0)
        {
            return;
        }
        if (!userList.Any())
        {
            userList = await _usersService.GetListAsync();
            roleList = await _rolesService.GetListAsync();
        }
        UserPreferenceItem preference = savedViewsList.FirstOrDefault(x => x.Id == GridPreferences.Id);
        if (preference.IsOwner)
        {
            var users = await _userProfileService.GetPreferenceSharedUsersAsync(preference.Id);
            if (users != null)
            {
                selectedUsers = users.Select(x => x.Id).ToList();
            }
            var roles = await _userProfileService.GetPreferenceSharedRolesAsync(preference.Id);
            if (roles != null)
            {
                selectedRoles = roles.Select(x => x.Id).ToList();
            }
        }
        showShareOptions = true;
    }

    /// <summary>
    /// Needs a selected view. On success, the share panel is closed, the list is reloaded and both
    /// the selection and lastOpenId go back to 0. Otherwise the response body is shown with an
    /// error.
    /// </summary>
    private async Task HandleDeleteViewClick()
    {
        if (GridPreferences.Id == 0)
        {
            return;
        }
        HttpResponseMessage response = await _userProfileService.DeletePreferenceAsync(GridPreferences.Id);
        if (await notifier.IsOkResponse(response, _loc["VIEW_DELETED"]))
        {
            ClearSharedView();
            await RefreshData();
            lastOpenId = 0;
            GridPreferences.Id = 0;
        }
        else
        {
            notifier.ShowError(_loc["VIEW_FAILED_TO_DELETE"], await response.Content.ReadAsStringAsync());
        }
    }

    /// <summary>
    /// Loads the state named by GridPreferences.ViewName and reports success only when a stored
    /// state was found and applied.
    /// </summary>
    private async Task OpenSelectedView()
    {
        if (GridRef is null)
        {
            return;
        }
        GridState<TItem> gridState = await LocateSavedState();
        if (gridState != null)
        {
            await GridRef.SetStateAsync(gridState);
            notifier.ShowSuccess("View Loaded");
        }
    }

    /// <summary>
    /// Sends the selected view's Id with the picked user and role Ids. On success it closes the
    /// panel and reloads the list; on failure the panel stays open with no message.
    /// </summary>
    private async Task HandleSubmitSharedView()
    {
        var response = await _userProfileService.SetSharedPreferenceAsync(GridPreferences.Id, selectedUsers, selectedRoles);
        if (response.IsSuccessStatusCode)
        {
            notifier.ShowSuccess(_loc["VIEW_SHARED"]);
            ClearSharedView();
            await RefreshData();
        }
    }

    private void HandleCancelSharedView()
    {
        ClearSharedView();
    }

    /// <summary>
    /// Assigns new lists rather than clearing the old ones, so the bound multi-selects receive
    /// fresh references.
    /// </summary>
    private void ClearSharedView()
    {
        selectedUsers = new List<int>();
        selectedRoles = new List<int>();
        showShareOptions = false;
    }

    /// <summary>
    /// Clears the selection and lastOpenId, then applies an empty GridState, which removes the
    /// filters, sorting and grouping named in the utilities help text.
    /// </summary>
    private async Task HandleGridReset()
    {
        lastOpenId = 0;
        GridPreferences.Id = 0;
        GridPreferences.ViewName = "";
        GridState<TItem> state = new GridState<TItem>();
        await GridRef.SetStateAsync(state);
        notifier.ShowSuccess("Grid Reset");
    }

    /// <summary>
    /// Only columns, filters, groups, sorts and the search filter are copied into a fresh state, so
    /// any other saved settings are dropped. Page is forced to 1 so restored filters do not leave
    /// the grid on a page past the end. lastOpenId records the loaded Id. An
    /// InvalidOperationException is treated as no stored view.
    /// </summary>
    private async Task<GridState<TItem>> LocateSavedState()
    {
        try
        {
            GridState<TItem> view = await GetItem<GridState<TItem>>(GridPreferences.ViewName);
            if (view == null)
            {
                return null;
            }
            view = new GridState<TItem>
            {
                ColumnStates = view.ColumnStates,
                FilterDescriptors = view.FilterDescriptors,
                GroupDescriptors = view.GroupDescriptors,
                SortDescriptors = view.SortDescriptors,
                SearchFilter = view.SearchFilter,
            };
            view.Page = 1;
            lastOpenId = GridPreferences.Id;
            return view;
        }
        catch (System.InvalidOperationException)
        {
            return null;
        }
    }

    /// <summary>
    /// Builds the key from Id, reads the stored preference, and returns default(T) when it is
    /// missing or its value is empty; otherwise it deserializes the JSON into T.
    /// </summary>
    public async Task<T> GetItem<T>(string key)
    {
        var view = await _userProfileService.GetPreferenceAsync($"GridSettings:{Id}:" + key, "");
        if(!string.IsNullOrEmpty(view?.Value ?? ""))
        {
            return JsonSerializer.Deserialize<T>(view.Value);
        }
        return default;
    }

    /// <summary>
    /// Form model holding the selected combo Id, the resolved view name used for lookups, and the
    /// name typed for a new save.
    /// </summary>
    private class GridPreferencesModel
    {
        public int Id { get; set; }
        public string ViewName { get; set; }
        public string NewViewName { get; set; }
    }
}
