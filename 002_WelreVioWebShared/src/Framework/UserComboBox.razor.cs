/*
 * Wraps a Telerik combo box that searches users on demand through `IUsersService`. Each read
 * either waits out a 500 ms debounce and searches the typed text, or loads a top-N list. The
 * result goes to the combo box and back to the parent through `UsersListChanged`. The selected
 * `PersonId` is bound to `UserId`, and `UserIdChanged` is raised on the combo box's change event.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.Framework;

public class UserComboBox : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikComboBox<UserListModel, int>>(0);
        builder.AddComponentParameter(1, "Data", UsersList);
        builder.AddComponentParameter(2, "Id", "users");
        builder.AddComponentParameter(3, "TextField", "Name");
        builder.AddComponentParameter(4, "ValueField", "PersonId");
        // The cascading `isReadonly` value disables the combo box. Without a cascading provider it
        // stays false.
        builder.AddComponentParameter(5, "Enabled", !isReadonly);
        builder.AddComponentParameter(6, "OnRead", EventCallback.Factory.Create<ComboBoxReadEventArgs>(this, ReadItems));
        builder.AddComponentParameter(7, "Filterable", true);
        builder.AddComponentParameter(8, "Width", Width);
        builder.AddComponentParameter(9, "OnChange", EventCallback.Factory.Create<object>(this, HandleUserChange));
        // The localized placeholder is a format string. `MinimumLetters` fills its slot, for
        // example 3 gives "enter 3 or more letters".
        builder.AddComponentParameter(10, "Placeholder", string.Format(_loc["ENTER_OR_MORE_LETTERS"].Value, MinimumLetters));
        builder.AddComponentParameter(11, "Value", UserId);
        // Selection updates the local `UserId` only. The parent is notified later, through
        // `HandleUserChange`.
        builder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, value => UserId = value));
        builder.AddComponentParameter(13, "ValueExpression", (Expression<Func<int>>)(() => UserId));
        builder.CloseComponent();
    }

    [Parameter]
    public List<UserListModel> UsersList { get; set; } = default!;

    [Parameter]
    public EventCallback<List<UserListModel>> UsersListChanged { get; set; }

    [Inject]
    private IUsersService _userService { get; set; } = default!;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

    [Parameter]
    public int UserId { get; set; }

    [Parameter]
    public EventCallback<int> UserIdChanged { get; set; }

    [Parameter]
    public int MinimumLetters { get; set; }

    [Parameter]
    public int UsersToShow { get; set; }

    [Parameter]
    public string Width { get; set; } = default!;

    [Parameter]
    public int? RoleTypeId { get; set; }

    [CascadingParameter]
    private bool isReadonly { get; set; } = false;

    /// <summary>
    /// This token source is replaced on every qualifying keystroke so that only the latest search
    /// survives the debounce.
    /// </summary>
    private CancellationTokenSource tokenSource = new CancellationTokenSource();

    /// <summary>
    /// Only the first filter is considered. Input shorter than `MinimumLetters`, or no filter at
    /// all, loads `GetTopAsync`. When `RoleTypeId` is set, the current list is kept instead.
    /// </summary>
    private async Task ReadItems(ComboBoxReadEventArgs args)
    {
        if (args.Request.Filters.Count > 0)
        {
            var filter = args.Request.Filters[0] as FilterDescriptor;
            var userInput = (filter!.Value).ToString()!;
            if (userInput.Length >= MinimumLetters)
            {
                // cancel previous search
                tokenSource.Cancel();
                // Cancelling the previous source wakes the pending read's delay with
                // `OperationCanceledException`. For example, typing "abc" then "abcd" within 500
                // ms searches only "abcd".
                tokenSource.Dispose();
                // create a new instance
                tokenSource = new CancellationTokenSource();
                var token = tokenSource.Token;

                try
                {
                    await Task.Delay(500, token);
                }
                catch (OperationCanceledException)
                {
                    // A superseded read returns without setting `args.Data` or raising
                    // `UsersListChanged`.
                    return;
                }

                var userSearchRequest = new UserSearchRequest(userInput, userInput, userInput, UsersToShow, RoleTypeId);

                UsersList = await _userService.SearchAsync(userSearchRequest);
            }
            else
            {
                if (RoleTypeId == null)
                    UsersList = await _userService.GetTopAsync(UsersToShow);
            }
        }
        else
        {
            if (RoleTypeId == null)
                UsersList = await _userService.GetTopAsync(UsersToShow);
        }

        // Every read that reaches this point reports the same list to both the combo box and the
        // parent.
        args.Data = UsersList;
        await UsersListChanged.InvokeAsync(UsersList);
    }

    /// <summary>
    /// Disposes the current token source and swallows any exception thrown while doing so.
    /// </summary>
    public void Dispose()
    {
        try
        {
            tokenSource.Dispose(); ;
        }
        catch
        { }
    }

    public async Task HandleUserChange()
    {
        await UserIdChanged.InvokeAsync(UserId);
    }
}
