/*
 * Shows one person's email and SMS communication log in a Telerik grid. Below the grid it adds a
 * detail card for a clicked row or a card holding the manual send form. OnInitializedAsync turns
 * the StudentId parameter into a person id, loading the student through the students service on
 * the way, and then calls RefreshList to fill the grid from the people service. The showDetail and
 * ViewEmailPage flags decide which extra card renders: the two click handlers set one and clear
 * the other, and each card's close icon clears its own flag. After a send, the child form calls
 * back into RefreshList so the grid reloads.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Web.Shared.Common;

namespace WelreVio.Web.Shared.Student
{
    /// <summary>
    /// Builds its markup by hand in BuildRenderTree instead of a Razor template, so every element,
    /// attribute and child fragment is written as explicit RenderTreeBuilder calls.
    /// </summary>
    public class StudentEmails : ComponentBase
    {
        /// <summary>
        /// Supplied by an ancestor's cascading value. When true, the send button is left out of the
        /// toolbar and the three detail inputs get Enabled set to false.
        /// </summary>
        [CascadingParameter]
        private bool isReadonly { get; set; }

        /// <summary>
        /// Read only in OnInitializedAsync, so a new value passed after the first render does not
        /// reload the student or the log. A positive value loads that student, and 0 takes the
        /// person id from the applicant model instead.
        /// </summary>
        [Parameter]
        public int StudentId { get; set; }
        [Parameter]
        public string Area { get; set; } = "Student";
        /// <summary>
        /// Fixed origin tag handed to the send form so that outgoing messages record where they
        /// were started.
        /// </summary>
        private string EmailOrigin { get; set; } = "StudentProfile";
        /// <summary>
        /// Person key for the communication log query, set once during initialization before the
        /// first RefreshList call.
        /// </summary>
        private int _personId { get; set; }
        private int _pageSize { get; set; } = 10;
        /// <summary>
        /// Replaced as a whole list on each refresh. The grid pages, sorts, filters and searches
        /// this in-memory list.
        /// </summary>
        private List<StudentEmailListModel> _data { get; set; } = new List<StudentEmailListModel>();
        /// <summary>
        /// Points at the same row object the grid shows, so edits made in the detail inputs change
        /// that row in memory.
        /// </summary>
        private StudentEmailListModel _selectedItem { get; set; } = new StudentEmailListModel();
        private StudentDetailModel _student { get; set; } = new StudentDetailModel();
        /// <summary>
        /// True while the read-only detail card for _selectedItem is rendered below the grid.
        /// </summary>
        private bool showDetail { get; set; } = false;
        private ApplicantEditModel _applicant { get; set; } = new ApplicantEditModel();
        /// <summary>
        /// True while the send card is rendered. The child form can also clear it through its
        /// two-way ViewEmailPageChanged binding.
        /// </summary>
        private bool ViewEmailPage { get; set; } = false;
        /// <summary>
        /// Holds the loaded student's Id when StudentId is positive and stays empty otherwise. It
        /// is passed to the send form as its recipient list.
        /// </summary>
        private List<int> studentIds { get; set; } = new List<int>();
        private List<int> applicantIds { get; set; } = new List<int>();


        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Inject]
        private IApplicantsService _applicantService { get; set; }

        [Inject]
        private IStudentsService _studentService { get; set; }

        [Inject]
        private IPeopleService _service { get; set; }

        [Inject]
        private IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Sequence numbers are literal, unique and rise in source order, because Blazor's diff
        /// matches frames by them. New frames need fresh literals, never computed or reused ones,
        /// or updates can reuse the wrong DOM nodes.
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
                    header.AddAttribute(7, "class", "h6");
                    header.AddContent(8, _loc["EMAILS_SMS"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.AddMarkupContent(9, "\n        ");
                card.OpenComponent<CardBody>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(12, "div");
                    body.OpenElement(13, "div");
                    body.AddAttribute(14, "class", "pb-4");
                    body.OpenComponent<TelerikGrid<StudentEmailListModel>>(15);
                    // The list reference is read at render time, so the new list that RefreshList
                    // assigns reaches the grid on the next render.
                    body.AddComponentParameter(16, "Data", _data);
                    body.AddComponentParameter(17, "Pageable", true);
                    body.AddComponentParameter(18, "Sortable", true);
                    body.AddComponentParameter(19, "Resizable", true);
                    body.AddComponentParameter(20, "Reorderable", true);
                    // With 10 rows per page, a log of 25 entries shows as three pages of 10, 10
                    // and 5.
                    body.AddComponentParameter(21, "PageSize", _pageSize);
                    body.AddComponentParameter(22, "SelectionMode", GridSelectionMode.Single);
                    body.AddComponentParameter(23, "FilterMode", GridFilterMode.FilterMenu);
                    body.AddComponentParameter(24, "GridExport", (RenderFragment)(export =>
                    {
                        export.OpenComponent<GridExcelExport>(25);
                        export.AddComponentParameter(26, "FileName", "quasalix-studentgroups-export");
                        // Exports every page of the grid's data instead of only the 10 rows
                        // currently shown.
                        export.AddComponentParameter(27, "AllPages", true);
                        export.CloseComponent();
                    }));
                    body.AddComponentParameter(28, "GridToolBarTemplate", (RenderFragment)(toolbar =>
                    {
                        // Read-only users get no send button, but export, search and refresh stay
                        // available to them.
                        if (!isReadonly)
                        {
                            toolbar.OpenComponent<GridCommandButton>(29);
                            // Opens the send card and closes any open detail card.
                            toolbar.AddComponentParameter(30, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleSendEmailClick));
                            toolbar.AddAttribute(31, "ChildContent", (RenderFragment)(button =>
                            {
                                button.AddContent(32, "Send New Email/SMS");
                            }));
                            toolbar.CloseComponent();
                        }
                        toolbar.AddMarkupContent(33, "<span class=\"k-toolbar-spacer\"></span>\n                            ");
                        toolbar.OpenComponent<GridCommandButton>(34);
                        // The built-in ExcelExport command triggers the GridExcelExport settings
                        // declared above.
                        toolbar.AddComponentParameter(35, "Command", "ExcelExport");
                        toolbar.AddAttribute(36, "ChildContent", (RenderFragment)(button =>
                        {
                            button.AddMarkupContent(37, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>");
                        }));
                        toolbar.CloseComponent();
                        toolbar.AddMarkupContent(38, "\n                            ");
                        toolbar.OpenComponent<GridSearchBox>(39);
                        // Waits 200 ms after the last keystroke before filtering, so typing a word
                        // does not re-filter on every character.
                        toolbar.AddComponentParameter(40, "DebounceDelay", 200);
                        toolbar.CloseComponent();
                        toolbar.AddMarkupContent(41, "\n                            ");
                        toolbar.OpenComponent<GridCommandButton>(42);
                        toolbar.AddComponentParameter(43, "Title", _loc["REFRESH"].Value);
                        // Created through EventCallback.Factory with this component as receiver,
                        // so Blazor re-renders after the awaited reload finishes.
                        toolbar.AddComponentParameter(44, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRefreshClick));
                        toolbar.AddAttribute(45, "ChildContent", (RenderFragment)(button =>
                        {
                            button.AddMarkupContent(46, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ");
                        }));
                        toolbar.CloseComponent();
                    }));
                    body.AddComponentParameter(47, "GridColumns", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<GridColumn>(48);
                        columns.AddComponentParameter(49, "Field", "EmailSubject");
                        columns.AddComponentParameter(50, "Title", _loc["SUBJECT"].Value);
                        // The grid passes each row as object, so it is cast back to
                        // StudentEmailListModel to reach its subject.
                        columns.AddAttribute(51, "Template", (RenderFragment<object>)(context => cell =>
                        {
                            var item = context as StudentEmailListModel;
                            cell.OpenElement(52, "button");
                            cell.AddAttribute(53, "style", "white-space: nowrap;");
                            cell.AddAttribute(54, "class", "btn-link");
                            // The lambda captures this row's item, so clicking a subject opens the
                            // detail card for that exact row.
                            cell.AddAttribute<MouseEventArgs>(55, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleDetailItemClick(item)));
                            cell.AddContent(56, item.EmailSubject);
                            cell.CloseElement();
                        }));
                        columns.CloseComponent();
                        columns.AddMarkupContent(57, "\n                            ");
                        columns.OpenComponent<GridColumn>(58);
                        columns.AddComponentParameter(59, "Field", "EmailOrigin");
                        columns.AddComponentParameter(60, "Title", _loc["ORIGIN"].Value);
                        columns.CloseComponent();
                        columns.AddMarkupContent(61, "\n                            ");
                        columns.OpenComponent<GridColumn>(62);
                        columns.AddComponentParameter(63, "Field", "DateSent");
                        columns.AddComponentParameter(64, "Title", _loc["DATE_SENT"].Value);
                        columns.AddAttribute(65, "Template", (RenderFragment<object>)(context => cell =>
                        {
                            var email = context as StudentEmailListModel;
                            cell.OpenElement(66, "span");
                            // A log entry with no send date renders an empty span instead of a
                            // formatted date.
                            if (email.DateSent.HasValue)
                            {
                                cell.AddContent(67, email.DateSent.Value.ToLocalDateTimeString());
                            }
                            cell.CloseElement();
                        }));
                        columns.CloseComponent();
                    }));
                    body.CloseComponent();
                    body.CloseElement();
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            // Rendered after the grid card, so the detail card appears below the list.
            if (showDetail)
            {
                builder.OpenElement(68, "div");
                builder.AddAttribute(69, "class", "pt-4");
                builder.OpenComponent<TelerikCard>(70);
                builder.AddAttribute(71, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(72);
                    card.AddAttribute(73, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenElement(74, "span");
                        header.AddAttribute(75, "style", "float: right; cursor: pointer;");
                        header.AddAttribute(76, "title", "Close");
                        // Clearing the flag inside an EventCallback triggers a re-render, which
                        // removes this card.
                        header.AddAttribute<MouseEventArgs>(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => showDetail = false));
                        header.AddMarkupContent(78, "<i class=\"fal fa-2x fa-window-close\"></i>");
                        header.CloseElement();
                        header.AddMarkupContent(79, "\n                ");
                        header.OpenElement(80, "span");
                        header.AddAttribute(81, "class", "h5");
                        header.AddContent(82, _loc["EMAIL_SMS_DETAILS"].Value);
                        header.CloseElement();
                    }));
                    card.CloseComponent();
                    card.AddMarkupContent(83, "\n            ");
                    card.OpenComponent<CardBody>(84);
                    card.AddAttribute(85, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenElement(86, "div");
                        body.OpenElement(87, "fieldset");
                        // The fieldset is marked disabled, so the browser disables native form
                        // controls inside it whatever each component's Enabled value says.
                        body.AddAttribute(88, "disabled", "disabled");
                        body.OpenElement(89, "div");
                        body.AddAttribute(90, "class", "pb-4");

                        body.OpenElement(91, "p");
                        body.OpenElement(92, "label");
                        body.AddContent(93, _loc["SENT_TO_EMAIL_ADDRESS_SMS_NUMBER"].Value);
                        body.CloseElement();
                        body.AddMarkupContent(94, "\n                                ");
                        body.OpenComponent<TelerikTextBox>(95);
                        body.AddComponentParameter(96, "Enabled", !isReadonly);
                        body.AddComponentParameter(97, "Value", _selectedItem.ToAddress);
                        // This manual form of two-way binding writes back into _selectedItem,
                        // which is the grid's own row object. Nothing in this component saves such
                        // changes to a service.
                        body.AddComponentParameter(98, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _selectedItem.ToAddress = value));
                        // Telerik inputs bound by hand need the same field expression that a Razor
                        // bind would generate.
                        body.AddComponentParameter(99, "ValueExpression", (Expression<Func<string>>)(() => _selectedItem.ToAddress));
                        body.CloseComponent();
                        body.CloseElement();
                        body.AddMarkupContent(100, "\n                        ");

                        body.OpenElement(101, "p");
                        body.OpenElement(102, "label");
                        body.AddContent(103, _loc["MESSAGE"].Value);
                        body.CloseElement();
                        body.AddMarkupContent(104, "\n                            ");
                        // The message body is shown in a rich-text editor because EmailBody is
                        // displayed as formatted content rather than plain text.
                        body.OpenComponent<TelerikEditor>(105);
                        body.AddComponentParameter(106, "Enabled", !isReadonly);
                        body.AddComponentParameter(107, "Value", _selectedItem.EmailBody);
                        body.AddComponentParameter(108, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _selectedItem.EmailBody = value));
                        body.AddComponentParameter(109, "ValueExpression", (Expression<Func<string>>)(() => _selectedItem.EmailBody));
                        body.CloseComponent();
                        body.CloseElement();
                        body.AddMarkupContent(110, "\n                        ");

                        body.OpenElement(111, "p");
                        body.OpenElement(112, "label");
                        body.AddContent(113, _loc["STATUS"].Value);
                        body.CloseElement();
                        body.AddMarkupContent(114, "\n                                ");
                        body.OpenComponent<TelerikTextArea>(115);
                        body.AddComponentParameter(116, "Enabled", !isReadonly);
                        body.AddComponentParameter(117, "Value", _selectedItem.EmailMessageStatus);
                        body.AddComponentParameter(118, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _selectedItem.EmailMessageStatus = value));
                        body.AddComponentParameter(119, "ValueExpression", (Expression<Func<string>>)(() => _selectedItem.EmailMessageStatus));
                        body.CloseComponent();
                        body.CloseElement();

                        body.CloseElement();
                        body.CloseElement();
                        body.CloseElement();
                    }));
                    card.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }

            // Shown below the grid, and below the detail card if one is also open.
            if (ViewEmailPage)
            {
                builder.OpenElement(120, "div");
                builder.AddAttribute(121, "class", "pt-4");
                builder.OpenComponent<TelerikCard>(122);
                builder.AddAttribute(123, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(124);
                    card.AddAttribute(125, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenElement(126, "span");
                        header.AddAttribute(127, "style", "float: right; cursor: pointer;");
                        header.AddAttribute(128, "title", "Close");
                        header.AddAttribute<MouseEventArgs>(129, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewEmailPage = false));
                        header.AddMarkupContent(130, "<i class=\"fal fa-2x fa-window-close\"></i>");
                        header.CloseElement();
                        header.AddMarkupContent(131, "\n                ");
                        header.OpenElement(132, "span");
                        header.AddAttribute(133, "class", "h5");
                        header.AddContent(134, _loc["SEND_EMAIL_SMS"].Value);
                        header.CloseElement();
                    }));
                    card.CloseComponent();
                    card.AddMarkupContent(135, "\n            ");
                    card.OpenComponent<CardBody>(136);
                    card.AddAttribute(137, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenComponent<SendEmailManually>(138);
                        // The applicant list is passed alongside the student list. For a student
                        // page it is empty, because only studentIds is filled here.
                        body.AddComponentParameter(139, "StudentIds", studentIds);
                        body.AddComponentParameter(140, "ApplicantIds", applicantIds);
                        body.AddComponentParameter(141, "EmailOrigin", EmailOrigin);
                        body.AddComponentParameter(142, "Area", Area);
                        // After the child sends a message it invokes RefreshList, and because the
                        // callback targets this component, the grid re-renders with the new log
                        // entry.
                        body.AddComponentParameter(143, "OnSendEmail", EventCallback.Factory.Create(this, RefreshList));
                        body.AddComponentParameter(144, "IsSingleUser", true);
                        // ViewEmailPage and ViewEmailPageChanged form a two-way binding, so the
                        // child form can close this card by reporting false.
                        body.AddComponentParameter(145, "ViewEmailPage", ViewEmailPage);
                        body.AddComponentParameter(146, "ViewEmailPageChanged", EventCallback.Factory.Create<bool>(this, value => ViewEmailPage = value));
                        body.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Example: StudentId 42 loads student 42, sets studentIds to that student's Id and uses
        /// the student's PersonId. StudentId 0 skips the load and uses the applicant model's
        /// PersonId, or 0 when that is null.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {

            if (StudentId > 0)
            {
                _student = await _studentService.GetAsync(StudentId);
                studentIds = new List<int> { _student.Id };

            }

            // A negative StudentId skips the load above but is not 0, so the id comes from the
            // default-constructed _student model.
            _personId = StudentId == 0 ? _applicant.PersonId.GetValueOrDefault() : _student.PersonId;
            await RefreshList();
        }

        /// <summary>
        /// Replaces the data with a fresh query instead of merging it, so rows removed at the
        /// source also disappear from the grid.
        /// </summary>
        private async Task RefreshList()
        {
            _data = await _service.GetCommunicationsLogsAsync(_personId);
        }
        /// <summary>
        /// Runs the same reload that initialization and the send callback use.
        /// </summary>
        private async Task HandleRefreshClick()
        {
            await RefreshList();
        }

        /// <summary>
        /// Clearing showDetail first keeps the two cards from showing together after this click.
        /// </summary>
        private void HandleSendEmailClick()
        {
            showDetail = false;
            ViewEmailPage = true;
            StateHasChanged();
        }

        /// <summary>
        /// Keeps a reference to the clicked row rather than a copy, then shows the detail card and
        /// hides the send card.
        /// </summary>
        private void HandleDetailItemClick(StudentEmailListModel item)
        {
            _selectedItem = item;
            showDetail = true;
            ViewEmailPage = false;
            StateHasChanged();
        }


    }
}
