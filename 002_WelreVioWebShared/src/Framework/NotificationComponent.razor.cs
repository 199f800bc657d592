/*
 * Renders a Telerik toast stack and a modal window, and exposes methods that other code calls to
 * show info, success, warning and error messages. Every `Show*` method builds a notification model
 * from a localization key and hands it to the captured `TelerikNotification`. The error paths also
 * fill `_validationMessages`, set `messageWindowTitle` and raise `_messageWindowVisible`, and the
 * window renders that shared state. `IsOkResponse` reads an `HttpResponseMessage` and sends it to
 * the success toast or to one of the detailed `ShowError` overloads. The notifier reference exists
 * only after the first render, so these methods need the component to have rendered first.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Text.Json;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework;

public class NotificationComponent : ComponentBase
{
    /// <summary>
    /// The sequence numbers are fixed for each call site, which lets Blazor's diff line up frames
    /// between renders. The notification template is a closure that runs once for each notification
    /// the Telerik component displays.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikNotification>(0);
        builder.AddComponentParameter(1, "Class", "sys-notification");
        builder.AddComponentParameter(2, "HorizontalPosition", NotificationHorizontalPosition.Right);
        builder.AddComponentParameter(3, "VerticalPosition", NotificationVerticalPosition.Top);
        builder.AddComponentParameter(4, "AnimationType", AnimationType.PushUp);
        // The template receives each shown model as `context`. The clickable text span is always
        // rendered, and the link span is added only for extended models.
        builder.AddComponentParameter(5, "Template", (RenderFragment<NotificationModel>)(context => templateBuilder =>
        {
            templateBuilder.OpenElement(0, "div");

            templateBuilder.OpenElement(1, "span");
            templateBuilder.AddAttribute(2, "title", _loc["CLICK_TO_DISMISS"].Value);
            templateBuilder.AddAttribute(3, "style", "cursor: pointer;");
            // The callback is bound to `this`, so the component re-renders after the click. The
            // lambda captures `context`, so the click hides exactly this notification instance.
            templateBuilder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, args => HandleContextTextClick(context, args)));
            templateBuilder.AddContent(5, context.Text);
            templateBuilder.CloseElement();

            // A plain `NotificationModel`, or an extended one whose `LinkUrl` is empty, shows only
            // the text. Sequence numbers 6–15 stay the same whether or not this branch renders.
            if (context is ExtendedNotificationModel extendedModel && !string.IsNullOrEmpty(extendedModel.LinkUrl))
            {
                templateBuilder.OpenElement(6, "span");
                templateBuilder.AddAttribute(7, "title", _loc["GOTO_PAGE"].Value);
                templateBuilder.AddAttribute(8, "style", "cursor: pointer;");
                templateBuilder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, args => HandleLinkUrlClick(context, args)));
                // The non-breaking space keeps the opening parenthesis from wrapping onto a
                // separate line from the message text.
                templateBuilder.AddContent(10, "\u00A0(");
                templateBuilder.AddContent(11, _loc["GOTO_PAGE"].Value);
                templateBuilder.AddContent(12, ") ");
                templateBuilder.OpenComponent<TelerikFontIcon>(13);
                templateBuilder.AddComponentParameter(14, "Size", "lg");
                templateBuilder.AddComponentParameter(15, "Icon", Telerik.FontIcons.FontIcon.ArrowRight);
                templateBuilder.CloseComponent();
                templateBuilder.CloseElement();
            }

            templateBuilder.CloseElement();
        }));
        // `_notifier` is assigned only when this frame is rendered. Before that it holds the
        // `default!` null, and the `Show` methods would fail on it.
        builder.AddComponentReferenceCapture(6, value => _notifier = (TelerikNotification)value);
        builder.CloseComponent();

        builder.OpenComponent<TelerikWindow>(7);
        builder.AddComponentParameter(8, "Class", "sys-window");
        // This is one-way: the component passes the field in and never listens for changes. Each
        // `Show*` method resets it to false, and the detailed `ShowError` overloads set it true
        // again once messages are collected.
        builder.AddComponentParameter(9, "Visible", _messageWindowVisible);
        builder.AddComponentParameter(10, "Modal", true);
        builder.AddComponentParameter(11, "Centered", true);
        builder.AddComponentParameter(12, "CloseOnOverlayClick", true);
        // The title is read at render time, so the error paths set `messageWindowTitle` before
        // they call `StateHasChanged`.
        builder.AddComponentParameter(13, "WindowTitle", (RenderFragment)(titleBuilder => titleBuilder.AddContent(0, messageWindowTitle)));
        builder.AddComponentParameter(14, "WindowContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenComponent<TelerikCard>(0);
            contentBuilder.AddComponentParameter(1, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(0);
                cardBuilder.AddComponentParameter(1, "ChildContent", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.OpenElement(0, "h6");
                    headerBuilder.AddContent(1, _loc["REQUEST_FAILED"].Value);
                    headerBuilder.CloseElement();
                }));
                cardBuilder.CloseComponent();

                cardBuilder.OpenComponent<CardBody>(2);
                cardBuilder.AddComponentParameter(3, "ChildContent", (RenderFragment)(bodyBuilder =>
                {
                    bodyBuilder.OpenElement(0, "div");
                    bodyBuilder.AddAttribute(1, "class", "container");
                    bodyBuilder.OpenElement(2, "div");
                    bodyBuilder.AddAttribute(3, "class", "row");
                    bodyBuilder.AddMarkupContent(4, "<div class=\"col-3\"><i class=\"k-text-error fas fa-3x fa-times-circle\"></i></div>");
                    bodyBuilder.OpenElement(5, "div");
                    bodyBuilder.AddAttribute(6, "class", "col-9");
                    // Each message gets its own row with a 500px scroll cap, so one very long
                    // message does not push the others out of view.
                    foreach (var message in _validationMessages)
                    {
                        bodyBuilder.OpenElement(7, "div");
                        bodyBuilder.AddAttribute(8, "class", "row pb-2");
                        bodyBuilder.AddAttribute(9, "style", "overflow: auto; scroll-behavior:auto; max-height: 500px;");
                        bodyBuilder.OpenElement(10, "div");
                        bodyBuilder.AddAttribute(11, "class", "col-12");
                        bodyBuilder.OpenElement(12, "span");
                        bodyBuilder.AddContent(13, message);
                        bodyBuilder.CloseElement();
                        bodyBuilder.CloseElement();
                        bodyBuilder.CloseElement();
                    }
                    bodyBuilder.CloseElement();
                    bodyBuilder.CloseElement();
                    bodyBuilder.CloseElement();
                }));
                cardBuilder.CloseComponent();
            }));
            contentBuilder.CloseComponent();
        }));
        builder.AddComponentParameter(15, "WindowActions", (RenderFragment)(actionsBuilder =>
        {
            actionsBuilder.OpenComponent<WindowAction>(0);
            actionsBuilder.AddComponentParameter(1, "Name", "Close");
            // Because the callback is bound to `this`, the component re-renders after
            // `HandleCloseClick` clears the visibility flag.
            actionsBuilder.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCloseClick));
            actionsBuilder.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(16, value => _messageWindow = (TelerikWindow)value);
        builder.CloseComponent();

        // The window's z-index is higher than the notification's, so the modal error window draws
        // above the toasts.
        builder.AddMarkupContent(17,
            "<style>\n" +
            "    .sys-notification {\n" +
            "        padding-top: 1rem;\n" +
            "        padding-right: 1rem;\n" +
            "        z-index: 9999999;\n" +
            "        position: absolute;\n" +
            "    }\n\n" +
            "    .sys-window {\n" +
            "        z-index: 99999999;\n" +
            "    }\n" +
            "</style>");
    }

    private TelerikNotification _notifier { get; set; } = default!;
    private TelerikWindow _messageWindow { get; set; } = default!;
    private bool _messageWindowVisible { get; set; } = false;
    private string messageWindowTitle { get; set; } = default!;

    [Inject]
    private NavigationManager _navigationManager { get; set; } = default!;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

    /// <summary>
    /// This is a single delegate property, not an event, so assigning it replaces any earlier
    /// handler.
    /// </summary>
    public InstitutionChangedHandler InstitutionChanged { get; set; } = default!;

    public delegate void InstitutionChangedHandler();

    /// <summary>
    /// Invokes the handler if one is assigned; with none set, the call does nothing.
    /// </summary>
    public void NotifyInsitutionChanged()
    {
        InstitutionChanged?.Invoke();
    }


    /// <summary>
    /// Hands the model to the Telerik notifier, then requests a re-render so the toast appears.
    /// </summary>
    public void Show(ExtendedNotificationModel model)
    {
        _notifier.Show(model);
        StateHasChanged();
    }

    public void Show(NotificationModel model)
    {
        _notifier.Show(model);
        StateHasChanged();
    }

    /// <summary>
    /// Clears existing toasts and any pending error window before showing the new one. `message` is
    /// a localization key, `hideAfter` is passed straight through as `CloseAfter`, and an empty
    /// `linkUrl` suppresses the link span.
    /// </summary>
    public void ShowInfo(string message, int hideAfter = 0, string linkUrl = "")
    {
        _notifier.HideAll();
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        Show(new ExtendedNotificationModel()
        {
            Text = _loc[message],
            Closable = true,
            CloseAfter = hideAfter,
            LinkUrl = linkUrl
        });
    }

    public void HideAll()
    {
        _notifier.HideAll();
    }

    /// <summary>
    /// Like `ShowInfo`, this clears other toasts first. The success toast closes itself after 3000
    /// ms.
    /// </summary>
    public void ShowSuccess(string message)
    {
        _notifier.HideAll();
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        Show(new ExtendedNotificationModel()
        {
            Text = _loc[message],
            Closable = true,
            CloseAfter = 3000,
            ThemeColor = "success"
        });
    }

    /// <summary>
    /// Unlike info and success, this leaves existing toasts in place, so an error stacks on top of
    /// them. It closes after 5000 ms.
    /// </summary>
    public void ShowError(string message)
    {
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        Show(new ExtendedNotificationModel()
        {
            Text = _loc[message],
            Closable = true,
            CloseAfter = 5000,
            ThemeColor = "error"
        });
    }

    /// <summary>
    /// A 2xx status can still fail: the body goes to `EvaluateFirstDataItem`, which checks the
    /// first data item for exceptions. A non-2xx status passes the raw body to the string
    /// `ShowError` overload. For example, a 400 carrying validation JSON opens the window with
    /// those messages and returns false.
    /// </summary>
    public async Task<bool> IsOkResponse(HttpResponseMessage response, string successMessage)
    {
        if (response.IsSuccessStatusCode)
        {
            var responseBody = await response.Content.ReadAsStringAsync();

            return EvaluateFirstDataItem(responseBody, successMessage);
        }
        else
        {
            var responseBody = await response.Content.ReadAsStringAsync();

            ShowError($"{_loc["SAVE_FAILED"]}", responseBody);
            return false;
        }
    }

    public async Task<bool> IsOkResponse(HttpResponseMessage response)
    {
        // Passing an empty success message makes `EvaluateFirstDataItem` fall back to the
        // `ITEM_SAVED` text.
        return await IsOkResponse(response, "");
    }

    /// <summary>
    /// A body that is not valid JSON leaves `data` null and counts as success. Only `Data[0]` is
    /// examined, so `[ok, {ValidationException:…}]` still returns true.
    /// </summary>
    private bool EvaluateFirstDataItem(string responseBody, string successMessage)
    {
        if (String.IsNullOrEmpty(successMessage))
            successMessage = _loc["ITEM_SAVED"];

        CrudServiceResponse? data = null;
        try
        {
            data = JsonSerializer.Deserialize<CrudServiceResponse>(responseBody);
        }
        catch
        {
            data = null;
        }
        // An empty Data array counts as success, like a missing one.
        if (data?.Data == null || !data.Data.Any() || (data?.Data[0].ValidationException == null && data?.Data[0].SystemException == null))
        {
            ShowSuccess(successMessage);
            return true;
        }
        else
        {
            // The item overload does not set a title, so it must be set here, before the call.
            messageWindowTitle = _loc["VALIDATION_MESSAGE"];
            ShowError(_loc["SAVE_FAILED"], data.Data[0]);
            return false;
        }
    }

    /// <summary>
    /// First shows the error toast, then collects window messages. Every string in every `Errors`
    /// value is localized, and null or empty arrays are skipped. With no errors, the window shows
    /// `Detail`, or the server-error text followed by `SystemException`. For example,
    /// `{"Name":["REQUIRED"],"Age":null}` yields a single message: `_loc["REQUIRED"]`.
    /// </summary>
    public void ShowError(string message,
                          CrudServiceResponseItem responseItem)
    {
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        // The single-argument `ShowError` also replaces `_validationMessages`, so messages are
        // added only after this call.
        ShowError(message);
        if (responseItem.ValidationException?.Errors != null && responseItem.ValidationException.Errors.Any())
        {
            List<string[]> detailMessageObjects = responseItem.ValidationException.Errors
                .Select(s => s.Value).ToList();

            foreach (var item in detailMessageObjects)
            {
                if (item != null && item.Length > 0)
                {
                    foreach (var messageItem in item)
                        _validationMessages.Add(_loc[messageItem]);
                }
            }
        }
        else
        {
            _validationMessages.Add(responseItem.ValidationException?.Detail ??
                                   $"{_loc["A_SERVER_ERROR_HAS_OCCURRED"]} : {responseItem.SystemException}.");
        }

        // The window becomes visible only once the message list is complete.
        _messageWindowVisible = true;
        StateHasChanged();
    }

    /// <summary>
    /// Tries two parses of the body in order: first a `GenericServerError`, then a validation
    /// problem, and finally it treats the raw body as a localization key.
    /// </summary>
    public void ShowError(string message, string responseBody)
    {
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        ShowError(message);


        GenericServerError? serverError = null;
        try
        {
            serverError = JsonSerializer.Deserialize<GenericServerError>(responseBody);
        }
        catch (Exception)
        {
            serverError = null;
        }

        // Any JSON object deserializes without error here. Only a non-null `Error` selects this
        // generic branch, which returns early without trying the validation parse.
        if (serverError != null)
        {
            if (serverError?.Error != null)
            {
                messageWindowTitle = _loc["APPLICATION_EXCEPTION"];
                _validationMessages.Add($"{_loc["THE_REQUEST_COULD_NOT_BE_COMPLETED_A_SERVER_ERROR_HAS_OCCURRED"]}.");

                _messageWindowVisible = true;
                StateHasChanged();
                return;
            }
        }

        // This is the default title. It is switched to `APPLICATION_EXCEPTION` below if the
        // problem carries no field errors.
        messageWindowTitle = _loc["VALIDATION_MESSAGE"];
        ValidationProblemDetails? validationProblem = null;
        try
        {
            validationProblem = JsonSerializer.Deserialize<ValidationProblemDetails>(responseBody);
        }
        catch (Exception)
        {
            validationProblem = null;
        }

        if (validationProblem != null)
        {
            if (validationProblem?.Errors != null && validationProblem.Errors.Any())
            {
                foreach (var error in validationProblem.Errors)
                {
                    // Predicate-validator keys and empty keys are skipped. Any other key is added
                    // as a line only if the localizer returns text that differs from the key. For
                    // example, `Email` translated to a label is shown, while an untranslated key
                    // contributes only its messages.
                    if (error.Key != "PredicateValidator" &&
                        error.Key != "AsyncPredicateValidator" &&
                        (error.Key).IsNotEmpty())
                    {
                        var errKey = _loc[error.Key];
                        if (errKey != null && errKey.ToString().IsNotEmpty() && (string)errKey != error.Key)
                        {
                            _validationMessages.Add(errKey);
                        }
                    }

                    // Each non-empty error text is localized individually, so server-sent message
                    // keys become translated lines.
                    foreach (var errText in error.Value.Where(errText => errText.IsNotEmpty()))
                    {
                        _validationMessages.Add(_loc[errText]);
                    }
                }
            }
            else
            {
                messageWindowTitle = _loc["APPLICATION_EXCEPTION"];

                // An empty or missing `Detail` falls back to the generic server-error text, so the
                // window is never shown empty in this branch.
                string msg = validationProblem?.Detail;

                if (msg.IsEmpty())
                    msg = _loc["THE_REQUEST_COULD_NOT_BE_COMPLETED_A_SERVER_ERROR_HAS_OCCURRED"];

                _validationMessages.Add(msg);
            }
        }
        else
        {
            // Reached when the body is not JSON, or is the literal `null`. The whole body is then
            // used as the localization key.
            _validationMessages.Add(_loc[responseBody]);
        }

        _messageWindowVisible = true;
        StateHasChanged();
    }


    /// <summary>
    /// The warning toast keeps existing toasts and closes after 5000 ms, like an error.
    /// </summary>
    public void ShowWarning(string message)
    {
        _validationMessages = new List<string>();
        _messageWindowVisible = false;

        Show(new ExtendedNotificationModel()
        {
            Text = _loc[message],
            Closable = true,
            CloseAfter = 5000,
            ThemeColor = "warning"
        });
    }

    /// <summary>
    /// This list is shared by the window's render code and the error overloads. Each `Show*` call
    /// replaces it with a new list rather than clearing it.
    /// </summary>
    private List<string> _validationMessages { get; set; } = new List<string>();

    public class ExtendedNotificationModel : NotificationModel
    {
        /// <summary>
        /// An empty string means no link. Both the template and `HandleLinkUrlClick` check this
        /// before using it.
        /// </summary>
        public string LinkUrl { get; set; } = "";
    }

    private void HandleCloseClick()
    {
        _messageWindowVisible = false;
    }

    private void HandleContextTextClick(NotificationModel item, MouseEventArgs args)
    {
        // when the text is clicked, just go away
        _notifier.Hide(item);
    }

    /// <summary>
    /// The link is checked again before navigating. `forceLoad: false` keeps navigation inside the
    /// Blazor router, and the toast is hidden either way.
    /// </summary>
    private void HandleLinkUrlClick(NotificationModel item, MouseEventArgs args)
    {
        if ((item is ExtendedNotificationModel) && !string.IsNullOrEmpty(((ExtendedNotificationModel)item).LinkUrl))
        {
            _navigationManager.NavigateTo(((ExtendedNotificationModel)item).LinkUrl, false);
        }

        // when the text is clicked, just go away
        _notifier.Hide(item);
    }
}
