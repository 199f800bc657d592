/*
 * Renders the messages a student has sent, split into Unread and Read tabs, and lets staff mark
 * them as read or reply to them. On initialization it loads the student's profile, then fetches
 * the student's sent web requests. It sorts the top-level messages (no ReplyToMessageId) by IsRead
 * into two lists; replies remain in the full list and are shown under their parent message. The
 * click handlers change the shared MessageModel objects and move them between the two lists. Each
 * EventCallback is created with this component as receiver, so Blazor re-renders the component
 * after the handler completes. The render tree is built by hand, and each nested RenderFragment
 * numbers its sequence from 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Communications
{
    /// <summary>
    /// Component that shows one student's messages to staff, built without Razor markup by
    /// overriding BuildRenderTree.
    /// </summary>
    public class AdvisorMessages : ComponentBase
    {

        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        /// <summary>
        /// When true, the header omits the Mark as read and Reply buttons, so the messages are
        /// view-only.
        /// </summary>
        [CascadingParameter]
        bool isReadonly { get; set; }

        [Inject]
        INotificationService _notificationService { get; set; }

        [Inject]
        private IUserProfileService _userProfileService { get; set; }

        [Inject]
        IStudentsService _studentService { get; set; }

        [Inject]
        IPeopleService _personService { get; set; }

        [Inject]
        NavigationManager _navigationManager { get; set; }

        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Replaced in OnInitializedAsync; its PersonId is used in every API path and its Id is the
        /// reply's recipient entity.
        /// </summary>
        StudentDetailModel _studentProfile { get; set; } = new StudentDetailModel();

        /// <summary>
        /// Unread top-level messages; the Unread tab renders this list and HandleMarkAsRead moves
        /// items out of it into archivedRequests.
        /// </summary>
        List<MessageModel> webRequests { get; set; } = new List<MessageModel>();
        List<MessageModel> archivedRequests { get; set; } = new List<MessageModel>();

        /// <summary>
        /// Every message fetched at initialization, including replies, and the only source
        /// RenderMessageBody uses to find a message's replies.
        /// </summary>
        List<MessageModel> studentWebRequests { get; set; } = new List<MessageModel>();

        [Parameter]
        public int StudentId { get; set; }

        /// <summary>
        /// Produces a card with a localized title whose body is a tab strip of two message lists,
        /// rendered from the current contents of webRequests and archivedRequests.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-4");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(0, "span");
                    header.AddAttribute(1, "class", "h6");
                    header.AddContent(2, (string)_loc["MESSAGES_FROM_STUDENT"]);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(2);
                card.AddAttribute(3, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<TelerikTabStrip>(0);
                    body.AddAttribute(1, "ChildContent", (RenderFragment)(tabs =>
                    {
                        tabs.OpenComponent<TabStripTab>(0);
                        tabs.AddAttribute(1, "Title", (string)_loc["UNREAD"]);
                        // Only the Unread tab passes true, so the Read tab offers Reply but not
                        // Mark as read.
                        tabs.AddAttribute(2, "Content", RenderMessageList(webRequests, true));
                        tabs.CloseComponent();
                        tabs.OpenComponent<TabStripTab>(3);
                        tabs.AddAttribute(4, "Title", (string)_loc["READ"]);
                        tabs.AddAttribute(5, "Content", RenderMessageList(archivedRequests, false));
                        tabs.CloseComponent();
                    }));
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// When the list is empty, shows a placeholder; otherwise renders one card per message,
        /// with a header and a body.
        /// </summary>
        RenderFragment RenderMessageList(List<MessageModel> messages, bool canMarkAsRead) => list =>
        {
            if (!messages.Any())
            {
                list.OpenElement(0, "span");
                list.AddContent(1, (string)_loc["NO_MESSAGES_TO_SHOW"]);
                list.CloseElement();
            }

            // Every item reuses sequence numbers 2 to 4 and no keys are set, so Blazor matches
            // repeated cards by position when diffing.
            foreach (var item in messages)
            {
                list.OpenElement(2, "p");
                list.OpenComponent<TelerikCard>(3);
                list.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(0);
                    card.AddAttribute(1, "ChildContent", RenderMessageHeader(item, canMarkAsRead));
                    card.CloseComponent();
                    card.OpenComponent<CardBody>(2);
                    card.AddAttribute(3, "ChildContent", RenderMessageBody(item));
                    card.CloseComponent();
                }));
                list.CloseComponent();
                list.CloseElement();
            }
        };

        RenderFragment RenderMessageHeader(MessageModel item, bool canMarkAsRead) => header =>
        {
            // The buttons are hidden while this message's reply editor is open, and always hidden
            // in read-only mode.
            if (!item.ShowReply && !isReadonly)
            {
                if (canMarkAsRead)
                {
                    // Both divs float right, so the first one emitted sits at the far right: Mark
                    // as read ends up to the right of Reply, with the spacer between them.
                    header.OpenElement(0, "div");
                    header.AddAttribute(1, "style", "float: right;");
                    header.OpenComponent<TelerikButton>(2);
                    // The lambda captures this message, so the click passes its Id to the handler.
                    header.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleMarkAsRead(item.Id)));
                    header.AddAttribute(4, "ChildContent", (RenderFragment)(button => button.AddContent(0, (string)_loc["MARK_AS_READ"])));
                    header.CloseComponent();
                    header.CloseElement();
                    header.AddMarkupContent(5, "<div style=\"float: right;\"> &nbsp; </div>");
                }

                header.OpenElement(6, "div");
                header.AddAttribute(7, "style", "float: right;");
                header.OpenComponent<TelerikButton>(8);
                header.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleShowReply(item.Id)));
                header.AddAttribute(10, "ChildContent", (RenderFragment)(button => button.AddContent(0, (string)_loc["REPLY"])));
                header.CloseComponent();
                header.CloseElement();
            }

            // Date and recipient are always rendered, whether or not the buttons are shown.
            header.AddContent(11, RenderLabeledValue(_loc["DATE_TIME"], DateTimeOffsetExtensions.ToLocalDateTimeString(item.DateAdded)));
            header.AddContent(12, RenderLabeledValue(_loc["SENT_TO"], item.RecipientName));
        };

        RenderFragment RenderMessageBody(MessageModel item) => body =>
        {
            // The stored text is HTML-decoded and then added as text content, so entities display
            // as characters and any markup is shown as literal text instead of being rendered.
            body.AddContent(0, RenderLabeledValue(_loc["MESSAGE"], HttpUtility.HtmlDecode(item.Text)));

            // A null ReplyToMessageId becomes 0, so top-level messages are never listed as replies
            // unless a message has Id 0; a reply with ReplyToMessageId 15 appears under the
            // message with Id 15.
            foreach (var replyItem in studentWebRequests.Where(w => w.ReplyToMessageId.GetValueOrDefault() == item.Id))
            {
                body.OpenComponent<TelerikCard>(1);
                body.AddAttribute(2, "ChildContent", RenderReply(replyItem));
                body.CloseComponent();
            }

            // ShowReply is set by HandleShowReply and cleared by a successful send or by cancel.
            if (item.ShowReply)
            {
                body.OpenElement(3, "p");
                body.OpenElement(4, "div");
                body.OpenElement(5, "b");
                body.AddContent(6, (string)_loc["REPLY"]);
                body.CloseElement();
                body.CloseElement();
                body.OpenElement(7, "div");
                body.OpenComponent<TelerikTextArea>(8);
                body.AddAttribute(9, "ResizeMode", (TextAreaResizeMode?)TextAreaResizeMode.Vertical);
                body.AddAttribute(10, "Value", item.ReplyText);
                // Typing writes straight onto the model, so the draft survives re-renders and
                // HandleSendReply reads it from msg.ReplyText.
                body.AddAttribute(11, "ValueChanged", EventCallback.Factory.Create<string>(this, value => item.ReplyText = value));
                body.AddAttribute(12, "ValueExpression", (Expression<Func<string>>)(() => item.ReplyText));
                body.CloseComponent();
                body.CloseElement();
                body.CloseElement();

                body.OpenElement(13, "div");
                body.OpenComponent<TelerikButton>(14);
                // Only the empty string disables Send; text made of spaces still enables it.
                body.AddAttribute(15, "Enabled", item.ReplyText != "");
                body.AddAttribute(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleSendReply(item.Id)));
                body.AddAttribute(17, "ChildContent", (RenderFragment)(button => button.AddContent(0, (string)_loc["SEND"])));
                body.CloseComponent();
                body.AddMarkupContent(18, "<span> &nbsp;</span>");
                body.OpenComponent<TelerikButton>(19);
                body.AddAttribute(20, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCancelReply(item.Id)));
                body.AddAttribute(21, "ChildContent", (RenderFragment)(button => button.AddContent(0, (string)_loc["CANCEL"])));
                body.CloseComponent();
                body.CloseElement();
            }
        };

        RenderFragment RenderReply(MessageModel replyItem) => card =>
        {
            card.OpenComponent<CardHeader>(0);
            // The header label joins the two localized strings with a space, giving for example
            // "Reply Date/time" if those are the resource values.
            card.AddAttribute(1, "ChildContent", RenderLabeledValue($"{_loc["REPLY"]} {_loc["DATE_TIME"]}", DateTimeOffsetExtensions.ToLocalDateTimeString(replyItem.DateAdded)));
            card.CloseComponent();
            card.OpenComponent<CardBody>(2);
            card.AddAttribute(3, "ChildContent", RenderLabeledValue(_loc["MESSAGE"], HttpUtility.HtmlDecode(replyItem.Text)));
            card.CloseComponent();
        };

        /// <summary>
        /// Renders a field as two stacked divs: a bold label, then the value. All message fields
        /// and reply cards use it.
        /// </summary>
        RenderFragment RenderLabeledValue(string label, string value) => field =>
        {
            field.OpenElement(0, "div");
            field.OpenElement(1, "b");
            field.AddContent(2, label);
            field.CloseElement();
            field.CloseElement();
            field.OpenElement(3, "div");
            field.AddContent(4, value);
            field.CloseElement();
        };

        protected override async Task OnInitializedAsync()
        {
            using var http = _httpClientFactory.CreateClient("StudentPortalAPI");
            // The profile must be loaded first, because its PersonId is part of the messages URL
            // below.
            _studentProfile = await _studentService.GetAsync(StudentId);

            // Fetches the messages the student's person record has sent, deserialized from JSON.
            studentWebRequests = await _httpClientFactory.CreateClient("CommunicationsAPI").GetFromJsonAsync<List<MessageModel>>($"People/{_studentProfile.PersonId}/WebRequests/Sent");

            // Only top-level messages go into the tabs; IsRead == false sends a message to Unread
            // and any other value sends it to Read.
            foreach (var item in studentWebRequests.Where(w => w.ReplyToMessageId == null))
            {
                if (item.IsRead == false)
                {
                    webRequests.Add(item);
                }
                else
                {
                    archivedRequests.Add(item);
                }
            }
        }

        /// <summary>
        /// Sends a PUT to mark the message as read for the student's person, then on success moves
        /// the local copy from Unread to Read and removes the notification keyed
        /// "student-message-{id}".
        /// </summary>
        async Task HandleMarkAsRead(int id)
        {
            using var http = _httpClientFactory.CreateClient("CommunicationsAPI");
            var personId = _studentProfile.PersonId;
            var marked = new
            {
                personId,
                id
            };

            var response = await http.PutAsJsonAsync($"People/{personId}/Messages/{id}/MarkAsRead", marked);

            if (response.IsSuccessStatusCode)
            {
                // Searches only webRequests, because only Unread cards render this button; if the
                // id is not found, nothing moves and no toast appears.
                var thisMsg = webRequests.FirstOrDefault(w => w.Id == id);
                if (thisMsg != null)
                {
                    thisMsg.IsRead = true;
                    archivedRequests.Add(thisMsg);
                    webRequests.Remove(thisMsg);
                    notifier.ShowSuccess(_loc["ITEM_MOVED_TO_READ_MESSAGES"]);
                    _notificationService.RemoveNotification($"student-message-{thisMsg.Id}");
                }
            }
            else
            {
                // On failure the response body text is shown with the localized error title.
                var error = await response.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["REQUEST_FAILED"], error);
            }
        }

        /// <summary>
        /// Posts a staff-to-student reply linked to the original message, then closes the editor
        /// and, if the original was unread, moves it to Read.
        /// </summary>
        async Task HandleSendReply(int id)
        {
            var userProfile = await _userProfileService.GetProfileAsync();

            // Reply is available in both tabs, so both lists are searched; an unknown id ends the
            // method before any request is sent.
            var msg = webRequests.FirstOrDefault(w => w.Id == id);
            if (msg == null)
            {
                msg = archivedRequests.FirstOrDefault(w => w.Id == id);
            }

            if (msg == null)
            {
                return;
            }

            // The sender is the signed-in staff profile and the recipient is the student,
            // addressed by PersonId as RecipientId and by the student Id as RecipientEntityId.
            var replyMessage = new SendWebRequestMessage()
            {
                SenderId = userProfile.Id,
                SenderRoleTypeId = (int)RoleTypeCommunication.Staff,
                SenderEntityId = userProfile.UserId,
                RecipientId = _studentProfile.PersonId,
                RecipientRoleTypeId = (int)RoleTypeCommunication.Student,
                RecipientEntityId = _studentProfile.Id,
                ReplyToMessageId = msg.Id,
                Text = msg.ReplyText
            };

            using var httpConversationsClient = _httpClientFactory.CreateClient("CommunicationsAPI");
            // The POST path uses the sender's profile Id, not the student's PersonId.
            var response = await httpConversationsClient.PostAsJsonAsync($"People/{userProfile.Id}/WebRequests", replyMessage);
            if (response.IsSuccessStatusCode)
            {
                if(msg != null)
                {
                    // Replying to an unread message also marks it read locally and clears its
                    // notification; no separate MarkAsRead request is sent.
                    if (!msg.IsRead)
                    {
                        msg.IsRead = true;
                        archivedRequests.Add(msg);
                        webRequests.Remove(msg);
                        notifier.ShowSuccess(_loc["REPLY_SENT_ITEM_MOVED_TO_READ_MESSAGES"]);
                        _notificationService.RemoveNotification($"student-message-{msg.Id}");
                    }
                    else
                    {
                        notifier.ShowSuccess(_loc["REPLY_SENT"]);
                    }

                    // The editor closes only on success; after a failure ShowReply stays true and
                    // the typed text remains for a retry.
                    msg.ShowReply = false;
                }
            }
            else
            {
                var error = await response.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SEND_REPLY_FAILED"], error);
            }
        }

        /// <summary>
        /// Closes the reply editor for the message, looked up in either list. ReplyText is not
        /// cleared, so reopening the editor shows the earlier draft.
        /// </summary>
        void HandleCancelReply(int id)
        {
            var thisMsg = webRequests.FirstOrDefault(w => w.Id == id);
            if (thisMsg == null)
            {
                thisMsg = archivedRequests.FirstOrDefault(w => w.Id == id);
            }

            if (thisMsg == null)
            {
                return;
            }

            thisMsg.ShowReply = false;
        }
        /// <summary>
        /// Opens the reply editor for the message in either list; the header then hides its buttons
        /// until the reply is sent or cancelled.
        /// </summary>
        void HandleShowReply(int id)
        {
            var thisMsg = webRequests.FirstOrDefault(w => w.Id == id);

            if (thisMsg == null)
            {
                thisMsg = archivedRequests.FirstOrDefault(w => w.Id == id);
            }

            if (thisMsg == null)
            {
                return;
            }

            thisMsg.ShowReply = true;
        }

    }
}
