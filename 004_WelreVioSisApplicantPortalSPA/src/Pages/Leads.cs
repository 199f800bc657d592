/*
 * Lets a prospective lead pick an institution and continue to that institution's request form at
 * /leads/{id}/apply. On initialization it loads the institution select list and the lead
 * applications, then keeps only the institutions that some lead application refers to. If exactly
 * one institution remains, the page skips the form. Otherwise it renders a combo box bound to
 * _model.Id. If none remain, IsLeadsEnabled hides the form card and shows a message saying
 * requests are not being received. Both the one-option path and form submission pass the chosen id
 * to the saveUserSessionSetting JavaScript function before navigating.
 */
using Blazored.LocalStorage;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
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

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
	[Route("/leads")]
	public partial class Leads : ComponentBase
	{
        /// <summary>
        /// Becomes true only once filtering in OnInitializedAsync leaves at least one institution.
        /// Until the options load, the list is empty, so the first render shows the not-receiving
        /// message.
        /// </summary>
        private bool IsLeadsEnabled => _institutionOptions.Any();

        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();

        /// <summary>
        /// Holds the selected institution id. The combo box writes into it, and the form validates
        /// it through DataAnnotationsValidator before OnDoneStepChange can run.
        /// </summary>
        private InstitutionSelectionModel _model { get; set; } = new InstitutionSelectionModel();

        /// <summary>
        /// Filled in OnInitializedAsync. Only each entry's InstitutionId is read, to decide which
        /// institutions are offered.
        /// </summary>
        private List<LeadApplicationListModel> _leadApplications { get; set; } = new List<LeadApplicationListModel> { };

        private List<SelectOptionModel> _institutionOptions { get; set; } = new List<SelectOptionModel>();

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private ILeadApplicationsService _leadApplicationService { get; set; }

        [Inject]
        private ISelectListService _selectListService { get; set; }

        [Inject]
        private IApplicantService _applicantService { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-card-deck program-block");
            builder.OpenComponent<TelerikCard>(2);
            // The leading empty-or-hidden part plus " apply-card" gives "hidden apply-card" when
            // no institution is offered and " apply-card" otherwise. The .hidden rule lives in the
            // style block at the end of the render tree.
            builder.AddComponentParameter(3, "Class", (IsLeadsEnabled ? "" : "hidden") + " apply-card");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(5);
                card.AddComponentParameter(6, "Class", "signup-header");
                card.AddAttribute(7, "ChildContent", (RenderFragment)(header =>
                {
                    header.AddContent(8, _loc["WELCOME_TO_OUR_INFORMATION_REQUEST_FORM"]);
                }));
                card.CloseComponent();
                card.AddMarkupContent(9, "\n\t\t");
                card.OpenComponent<CardBody>(10);
                card.AddComponentParameter(11, "Class", "application-form");
                card.AddAttribute(12, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(13, "div");
                    body.AddAttribute(14, "class", "mb-2");
                    body.AddContent(15, _loc["PLEASE_SELECT_THE_INSTITUTION_THAT_YOU_RE_INTERESTED_IN_FROM_THE_FOLLOWING_LIST_AND_CLICK_CONTINUE"]);
                    body.CloseElement();
                    body.AddMarkupContent(16, "\n\t\t\t");
                    body.OpenComponent<TelerikForm>(17);
                    body.AddComponentParameter(18, "Model", _model);
                    body.AddComponentParameter(19, "ValidationMessageType", FormValidationMessageType.Tooltip);
                    // Fires only when validation of _model succeeds, so an invalid selection keeps
                    // the user on the page with tooltip messages.
                    body.AddComponentParameter(20, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnDoneStepChange));
                    body.AddComponentParameter(21, "ButtonsLayout", (FormButtonsLayout?)FormButtonsLayout.End);
                    body.AddAttribute(22, "FormValidation", (RenderFragment)(validation =>
                    {
                        validation.OpenComponent<DataAnnotationsValidator>(23);
                        validation.CloseComponent();
                        validation.AddMarkupContent(24, "\n\t\t\t\t\t");
                        validation.OpenComponent<TelerikValidationSummary>(25);
                        validation.CloseComponent();
                    }));
                    body.AddAttribute(26, "FormItems", (RenderFragment)(items =>
                    {
                        items.OpenComponent<FormItem>(27);
                        items.AddAttribute(28, "Template", (RenderFragment)(item =>
                        {
                            item.OpenElement(29, "label");
                            item.AddAttribute(30, "class", "k-label k-form-label");
                            item.AddAttribute(31, "for", "institutionId");
                            item.OpenElement(32, "b");
                            item.AddContent(33, _loc["INSTITUTION"]);
                            item.CloseElement();
                            item.CloseElement();
                            item.AddMarkupContent(34, "\n\t\t\t\t\t\t\t\t");
                            item.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(35);
                            item.AddComponentParameter(36, "Id", "institutionId");
                            item.AddComponentParameter(37, "Data", _institutionOptions);
                            item.AddComponentParameter(38, "ValueField", "Id");
                            item.AddComponentParameter(39, "TextField", "Name");
                            item.AddComponentParameter(40, "Value", _model.Id);
                            // Two-way binding written out by hand: Value supplies the current id,
                            // ValueChanged stores the user's pick back into _model.Id, and
                            // ValueExpression and the validation message's For both point at that
                            // same property so errors attach to it.
                            item.AddComponentParameter(41, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { _model.Id = value; }));
                            item.AddComponentParameter(42, "ValueExpression", (Expression<Func<int>>)(() => _model.Id));
                            item.CloseComponent();
                            item.AddMarkupContent(43, "\n\t\t\t\t\t\t\t\t");
                            item.OpenComponent<TelerikValidationMessage<int>>(44);
                            item.AddComponentParameter(45, "For", (Expression<Func<int>>)(() => _model.Id));
                            item.CloseComponent();
                        }));
                        items.CloseComponent();
                    }));
                    body.AddAttribute(46, "FormButtons", (RenderFragment)(buttons =>
                    {
                        buttons.OpenComponent<TelerikButton>(47);
                        buttons.AddComponentParameter(48, "ButtonType", ButtonType.Submit);
                        buttons.AddComponentParameter(49, "ThemeColor", "primary");
                        buttons.AddAttribute(50, "ChildContent", (RenderFragment)(button =>
                        {
                            button.AddContent(51, _loc["CONTINUE"]);
                        }));
                        buttons.CloseComponent();
                    }));
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(52, "\n\t");
            builder.OpenElement(53, "div");
            // The inverse of the card's class, so exactly one of the form card and this message is
            // visible at a time.
            builder.AddAttribute(54, "Class", IsLeadsEnabled ? "hidden" : "");
            builder.OpenElement(55, "h4");
            builder.AddContent(56, _loc["THANKS_FOR_YOUR_INTEREST"]);
            builder.CloseElement();
            builder.AddMarkupContent(57, "\n\t\t");
            builder.OpenElement(58, "p");
            builder.AddContent(59, _loc["WE_ARE_NOT_CURRENTLY_RECEIVING_REQUESTS_FOR_INFORMATION_THROUGH_THIS_PORTAL_BUT_YOU_CAN_STILL_REACH_DIRECTLY_OUR_SCHOOL_AND_WE_WILL_BE_HAPPY_TO_ANSWER_ANY_QUESTION_YOU_MIGHT_HAVE"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(60, "\n\n\n");
            // Page-level rules emitted as raw markup on every render. Both visibility toggles
            // above rely on the .hidden rule defined here.
            builder.AddMarkupContent(61, "<style>\n\t.application-form {\n\t\toverflow-x: scroll;\n\t\toverflow-x: hidden;\n\t}\n\n\t.k-form-legend {\n\t\ttext-align: left;\n\t\t/*background-color: slategray;\n\t\t\t\t\t\t\tcolor: white;*/\n\t\tpadding-left: 0.8rem !important;\n\t}\n\n\t.program-block {\n\t\tjustify-content: center;\n\t\tpadding-top: 8rem;\n\t}\n\n\t.apply-card {\n\t\twidth: 100vw;\n\t\tmax-width: 720px;\n\t}\n\n\t.k-input {\n\t\tfont-size: 10pt !important;\n\t}\n\n\t\t.k-input .k-picker {\n\t\t\tfont-size: 10pt !important;\n\t\t}\n\n\t.k-input-value-text {\n\t\tfont-size: 10pt !important;\n\t}\n\n\t.hidden {\n\t\tdisplay: none;\n\t}\n\n\t@media (max-width: 640px) {\n\n\t\t.program-block {\n\t\t\tpadding-top: 3rem;\n\t\t}\n\n\t\t.apply-card {\n\t\t\twidth: 100vw;\n\t\t\tborder-radius: 0;\n\t\t\theight: calc(100vh - 8.4rem);\n\t\t}\n\t}\n</style>");
        }

        protected override async Task OnInitializedAsync()
        {
            // Loads the full institution list first; the lines below narrow it to institutions
            // that have a lead application.
            _institutionOptions = await _selectListService.GetCrudList("Institutions");

            _leadApplications = await _leadApplicationService.GetListAsync();

            // For example, options with Id 1, 2 and 3 and lead applications for institutions 2 and
            // 2 give ids [2, 2], so only institution 2 is kept. Duplicate ids do no harm because
            // Contains only tests membership.
            var activeInstitutionIds = _leadApplications.Select(x => x.InstitutionId).ToArray();

            _institutionOptions = _institutionOptions.Where(x => activeInstitutionIds.Contains(x.Id)).ToList();

            // With a single choice the form is skipped: the id is stored and the page navigates
            // straight to the apply route, the same steps OnDoneStepChange takes after a manual
            // pick.
            if (_institutionOptions.Count() == 1)
            {
                _model.Id = _institutionOptions.First().Id;
                await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _model.Id.ToString());

                _navigationManager.NavigateTo($"/leads/{_model.Id}/apply", forceLoad: false, replace: false);
            }

            // Re-renders with the filtered options on both paths, so the card or the not-receiving
            // message reflects the final list.
            StateHasChanged();
        }

        /// <summary>
        /// Follows the same order as the one-option path: the id is stored first, then the page
        /// navigates without forceLoad, which keeps navigation inside the single-page app.
        /// </summary>
        private async Task OnDoneStepChange()
        {
            await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _model.Id.ToString());

            _navigationManager.NavigateTo($"/leads/{_model.Id}/apply", forceLoad: false, replace: false);
        }
    }
}
