/*
 * Renders a card with a form that releases a batch of student holds in one request, collecting a
 * release comment and a release date. On init it sets the release date to the current local time
 * and loads hold reasons from the hold-reasons service. Submit sends the parent-supplied HoldIds
 * and the release model to the holds service. An OK or Created response shows a localized success
 * notice and raises OnSaveEvent, while any other status puts the response body into an error
 * notice. Cancel raises the same OnSaveEvent without calling the service, and both paths invoke it
 * with no argument.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using System.Linq.Expressions;
using System.Net;
using WelreVio.Web.Shared.Framework;
using System.Net.Http;
using Telerik.Blazor;
using Telerik.Blazor.Components;


namespace WelreVio.Web.Shared.Academics
{
    /// <summary>
    /// The UI is built by hand with RenderTreeBuilder. Submit needs both HoldIds and the cascading
    /// notifier from the parent.
    /// </summary>
    public class StudentGroupReleaseHolds : ComponentBase
    {
        [Inject]
        IHoldReasonsService _holdReasonService { get; set; }
        [Inject]
        IHoldsService _studentHoldsService { get; set; }
        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        NavigationManager _navigationManager { get; set; }
        [CascadingParameter]
        private bool isReadonly { get; set; }
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }
        /// <summary>
        /// IDs of the holds to release. They are passed unchanged to BatchReleaseHold, so the
        /// parent must set them before the user submits.
        /// </summary>
        [Parameter]
        public List<int> HoldIds { get; set; }
        /// <summary>
        /// Raised after a successful release and also on cancel, so the parent can close or refresh
        /// in either case.
        /// </summary>
        [Parameter]
        public EventCallback<MouseEventArgs> OnSaveEvent { get; set; }
        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }

        /// <summary>
        /// Model bound by the TelerikForm. Its DateReleased is set in OnInitializedAsync and edited
        /// through the date picker template.
        /// </summary>
        private StudentHoldReleaseModel _releaseStudentHoldModel { get; set; } = new();
        private StudentHoldAddNewModel _newStudentHoldModel { get; set; } = new();



        private List<HoldReasonListModel> _holdReasonList { get; set; } = new List<HoldReasonListModel>();

        /// <summary>
        /// Sequence numbers 0 to 36 are fixed at each call site so Blazor's diff can match frames
        /// across renders. Keep them unique and constant when editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(2);
                cardBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.AddContent(4, _loc["RELEASE_HOLD"].Value);
                }));
                cardBuilder.CloseComponent();

                cardBuilder.OpenComponent<CardBody>(5);
                cardBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(bodyBuilder =>
                {
                    bodyBuilder.OpenComponent<TelerikForm>(7);
                    bodyBuilder.AddComponentParameter(8, "Model", _releaseStudentHoldModel);
                    bodyBuilder.AddComponentParameter(9, "Columns", 2);
                    bodyBuilder.AddComponentParameter(10, "ColumnSpacing", "20px");
                    // OnValidSubmit fires only after the form's EditContext validation passes, so
                    // HandleSubmitReleaseForm runs only for a valid model.
                    bodyBuilder.AddComponentParameter(11, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmitReleaseForm));
                    bodyBuilder.AddAttribute(12, "FormItems", (RenderFragment)(itemsBuilder =>
                    {
                        itemsBuilder.OpenComponent<FormItem>(13);
                        itemsBuilder.AddComponentParameter(14, "Field", "ReleaseComment");
                        itemsBuilder.AddComponentParameter(15, "LabelText", _loc["RELEASE_COMMENT"].Value);
                        itemsBuilder.CloseComponent();

                        itemsBuilder.OpenComponent<FormItem>(16);
                        itemsBuilder.AddComponentParameter(17, "Field", "DateReleased");
                        // The date field uses a custom template, so its label is written here. The
                        // label's "for" must match the picker's Id, "holddate".
                        itemsBuilder.AddAttribute(18, "Template", (RenderFragment)(templateBuilder =>
                        {
                            templateBuilder.OpenElement(19, "label");
                            templateBuilder.AddAttribute(20, "class", "k-label k-form-label");
                            templateBuilder.AddAttribute(21, "for", "holddate");
                            templateBuilder.AddContent(22, _loc["RELEASE_DATE"].Value);
                            templateBuilder.CloseElement();

                            templateBuilder.OpenComponent<TelerikDatePicker<DateTime>>(23);
                            templateBuilder.AddComponentParameter(24, "Id", "holddate");
                            templateBuilder.AddComponentParameter(25, "Value", _releaseStudentHoldModel.DateReleased);
                            // ValueChanged writes straight into the model. ValueExpression gives
                            // form validation the field identity of DateReleased.
                            templateBuilder.AddComponentParameter(26, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, (Action<DateTime>)(value => _releaseStudentHoldModel.DateReleased = value)));
                            templateBuilder.AddComponentParameter(27, "ValueExpression", (Expression<Func<DateTime>>)(() => _releaseStudentHoldModel.DateReleased));
                            templateBuilder.CloseComponent();
                        }));
                        itemsBuilder.CloseComponent();
                    }));
                    bodyBuilder.AddAttribute(28, "FormButtons", (RenderFragment)(buttonsBuilder =>
                    {
                        buttonsBuilder.OpenComponent<TelerikButton>(29);
                        // A submit-type button sends the click through the form's validation and
                        // OnValidSubmit rather than through a direct handler.
                        buttonsBuilder.AddComponentParameter(30, "ButtonType", ButtonType.Submit);
                        buttonsBuilder.AddAttribute(31, "ChildContent", (RenderFragment)(submitBuilder =>
                        {
                            submitBuilder.AddContent(32, _loc["SUBMIT"].Value);
                        }));
                        buttonsBuilder.CloseComponent();

                        buttonsBuilder.OpenComponent<TelerikButton>(33);
                        // Cancel is a plain click handler, not a submit, so it skips validation.
                        buttonsBuilder.AddComponentParameter(34, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelButtonClick));
                        buttonsBuilder.AddAttribute(35, "ChildContent", (RenderFragment)(cancelBuilder =>
                        {
                            cancelBuilder.AddContent(36, _loc["CANCEL"].Value);
                        }));
                        buttonsBuilder.CloseComponent();
                    }));
                    bodyBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            // Uses local time (DateTime.Now), not UTC, as the default release date.
            _releaseStudentHoldModel.DateReleased = DateTime.Now;
            // Awaited after the date is set, so if a render happens while the list loads, the form
            // already shows the default date.
            _holdReasonList = await _holdReasonService.GetListAsync(true, _newStudentHoldModel.HoldReasonId);
        }


        private async Task HandleSubmitReleaseForm()
        {
            // Both 200 and 201 count as success. Any other status, for example 400, falls to the
            // error branch.
            var result = await _studentHoldsService.BatchReleaseHold(HoldIds, _releaseStudentHoldModel);
            if (result.StatusCode == HttpStatusCode.OK || result.StatusCode == HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["HOLD_RELEASES_APPLIED"]);
                await OnSaveEvent.InvokeAsync();
            }
            else
            {
                // The raw response body becomes the detail text of the error notice.
                var errorContent = await result.Content.ReadAsStringAsync();
                notifier.ShowError("HOLD_RELEASES_FAILED", errorContent);
            }
        }

        /// <summary>
        /// Reuses OnSaveEvent so the parent can dismiss the form without any service call.
        /// </summary>
        private async Task HandleCancelButtonClick()
        {
            await OnSaveEvent.InvokeAsync();
        }
    }
}
