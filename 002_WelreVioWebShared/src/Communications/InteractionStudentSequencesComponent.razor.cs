/*
 * A hand-built Blazor form lets the user pick an interaction sequence, a start time and a target,
 * then posts one interaction record through the interaction service. OnInitializedAsync loads the
 * sequences and student groups and builds the radio options. The render methods read the private
 * fields, and the Telerik controls write back through their ValueChanged callbacks. Choosing a
 * sequence fetches its step names, which fill a steps card and gate submission. Department picks
 * which target block is drawn. On submit, a chosen group is expanded into PeopleIds, and
 * OnCloseForm is raised after a successful save or on cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communications;
using WelreVio.Web.Shared.Framework;
using WelreVio.Web.Shared.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net.Http;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Communications
{
    public class InteractionStudentSequencesComponent : ComponentBase
    {
        /// <summary>
        /// When nonzero, this id wins over any person picked in the form on submit, and it disables
        /// the applicant picker.
        /// </summary>
        [Parameter]
        public int PersonId { get; set; }
        /// <summary>
        /// Compared exactly and case-sensitively with "admissions" and "academics"; any other value
        /// draws neither target block, so only the sequence and date fields remain.
        /// </summary>
        [Parameter]
        public string Department { get; set; }
        /// <summary>
        /// Raised both after a successful save and when the cancel button is pressed, so the parent
        /// closes the form either way.
        /// </summary>
        [Parameter]
        public EventCallback OnCloseForm { get; set; }
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }
        /// <summary>
        /// Cascaded from an ancestor; submit uses it for the no-steps warning, the success toast
        /// and the save error.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }
        /// <summary>
        /// Cascaded flag that disables the whole fieldset and each Telerik control, and is passed
        /// on to the button bar.
        /// </summary>
        [CascadingParameter]
        private bool isReadonly { get; set; }
        [Inject]
        private IStudentGroupsService _studentGroupService { get; set; }
        [Inject]
        private IStudentsService _studentsService { get; set; }
        [Inject]
        private IInteractionStudentsService _interactionService { get; set; }
        [Inject]
        private IApplicantGroupsService _applicantGroupService { get; set; }
        [Inject]
        private IApplicantsService _applicantsService { get; set; }
        [Inject]
        private IInteractionSequencesService _service { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        /// <summary>
        /// Form model that submit fills with PersonId, PeopleIds, DateScheduled and SequenceId
        /// before it is sent to AddAsync; the pickers also write PersonId and GroupId straight into
        /// it.
        /// </summary>
        private InteractionStudentEditModel _selectedInteraction { get; set; } = new InteractionStudentEditModel();
        /// <summary>
        /// Only Id is used: 0 means no sequence is chosen, which hides the steps card, and the
        /// value is copied into SequenceId on submit.
        /// </summary>
        private InteractionSequenceEditModel _selectedSequence { get; set; } = new();
        /// <summary>
        /// Stays null until the first service call in OnInitializedAsync returns, then holds the
        /// sequences sorted by Name for the combo box.
        /// </summary>
        private List<InteractionSequenceListModel> _sequences { get; set; }
        private List<ApplicantListModel> _applicantList { get; set; } = new();
        private List<StudentQueryResponseModel> _studentsList { get; set; } = new();
        private List<ApplicantGroupListModel> _groups { get; set; } = new();
        private List<StudentGroupListModel> _studentGroups { get; set; } = new();
        /// <summary>
        /// Radio options for admissions; each Code is compared with _applyTo to choose between the
        /// person picker and the group picker.
        /// </summary>
        private List<SelectOptionModel> _applicantOrGroup { get; set; } = new();
        private List<SelectOptionModel> _studentOrGroup { get; set; } = new();
        private List<PersonListModel> _peopleList { get; set; } = new();
        /// <summary>
        /// Holds the Code of the selected radio option. In academics the start value "APPLICANT"
        /// does not match "STUDENT", so the group picker shows until the user picks an option.
        /// </summary>
        private string _applyTo { get; set; } = "APPLICANT";
        /// <summary>
        /// Sent as DateScheduled; it is set to the current time on init and again whenever the
        /// start-now box changes.
        /// </summary>
        private DateTimeOffset _dateScheduled { get; set; }
        /// <summary>
        /// While true, the date picker is disabled, so the time captured by HandleStartNowChanged
        /// is the one submitted.
        /// </summary>
        private bool _startNow { get; set; }
        /// <summary>
        /// Interaction names of the chosen sequence's steps; an empty list blocks submission and
        /// shows the "no steps" text in the steps card.
        /// </summary>
        private List<string> _sequenceSteps { get; set; } = new();

        /// <summary>
        /// Each RenderFragment lambda has its own builder, so sequence numbers restart at 0 inside
        /// each nested fragment without clashing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddComponentParameter(1, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(0, "span");
                    header.AddAttribute(1, "class", "h5");
                    header.AddContent(2, _loc["INTERACTION_SEQUENCES"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(2);
                card.AddComponentParameter(3, "ChildContent", (RenderFragment)RenderBody);
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The fixed-height scrolling div keeps long forms inside the viewport. The TelerikForm
        /// validates _selectedInteraction and calls HandleSequenceSubmit only when validation
        /// passes.
        /// </summary>
        private void RenderBody(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "height: calc(100vh - 15rem); overflow-y: scroll; scroll-behavior: auto;");
            builder.OpenComponent<TelerikForm>(2);
            builder.AddComponentParameter(3, "Model", _selectedInteraction);
            builder.AddComponentParameter(4, "ColumnSpacing", "20px");
            builder.AddComponentParameter(5, "Columns", 3);
            builder.AddComponentParameter(6, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSequenceSubmit));
            builder.AddComponentParameter(7, "FormItems", (RenderFragment)RenderFormItems);
            builder.AddComponentParameter(8, "FormButtons", (RenderFragment)RenderFormButtons);
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "fieldset");
            // Blazor drops a boolean attribute when it is false, so the fieldset is disabled only
            // in read-only mode.
            builder.AddAttribute(1, "disabled", isReadonly);

            builder.OpenComponent<FormItem>(2);
            builder.AddComponentParameter(3, "Field", "SequenceId");
            builder.AddComponentParameter(4, "Template", (RenderFragment)RenderSequenceField);
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(5);
            builder.AddComponentParameter(6, "Field", "DateScheduled");
            builder.AddComponentParameter(7, "Template", (RenderFragment)RenderDateScheduledField);
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(8);
            builder.AddComponentParameter(9, "Template", (RenderFragment)RenderStartNowField);
            builder.CloseComponent();

            if (Department == "admissions")
            {
                // OpenRegion gives the helper its own sequence-number space, so its numbers
                // starting at 0 do not collide with the numbers used in this method.
                builder.OpenRegion(10);
                RenderApplyToItems(builder, _applicantOrGroup, "APPLICANT", RenderApplicantField);
                builder.CloseRegion();
            }

            if (Department == "academics")
            {
                builder.OpenRegion(11);
                RenderApplyToItems(builder, _studentOrGroup, "STUDENT", RenderStudentField);
                builder.CloseRegion();
            }

            // The steps card appears only after a nonzero sequence id has been chosen.
            if (_selectedSequence.Id != 0)
            {
                builder.OpenComponent<FormItem>(12);
                builder.AddComponentParameter(13, "ColSpan", 3);
                builder.AddComponentParameter(14, "Template", (RenderFragment)RenderSequenceSteps);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        private void RenderSequenceField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "k-label k-form-label");
            builder.AddAttribute(2, "for", "sequenceId");
            builder.AddContent(3, $"{_loc["SEQUENCE"]}*");
            builder.CloseElement();
            // The combo box binds int ids, so an empty selection comes back as 0.
            builder.OpenComponent<TelerikComboBox<InteractionSequenceListModel, int>>(4);
            builder.AddComponentParameter(5, "Data", _sequences);
            builder.AddComponentParameter(6, "Id", "sequenceId");
            builder.AddComponentParameter(7, "TextField", "Name");
            builder.AddComponentParameter(8, "ValueField", "Id");
            // The ValueExpression tells the form which model member this control validates
            // against; Value and ValueChanged do the actual binding by hand.
            builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<int>>)(() => _selectedSequence.Id));
            builder.AddComponentParameter(10, "Value", _selectedSequence.Id);
            builder.AddComponentParameter(11, "Enabled", !isReadonly);
            // Routed to HandleSequenceChanged, which stores the id and loads that sequence's steps
            // from the service.
            builder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleSequenceChanged));
            builder.CloseComponent();
        }

        private void RenderDateScheduledField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "for", "dateScheduled");
            builder.AddContent(2, $"{_loc["START_DATE"]}*");
            builder.CloseElement();
            builder.OpenComponent<TelerikDateTimePicker<DateTimeOffset>>(3);
            builder.AddComponentParameter(4, "Format", "g");
            builder.AddComponentParameter(5, "Id", "dateScheduled");
            // Locked while start-now is ticked, so the user cannot move the time that the checkbox
            // handler set.
            builder.AddComponentParameter(6, "Enabled", !isReadonly && !_startNow);
            builder.AddComponentParameter(7, "Value", _dateScheduled);
            // An EventCallback created with this as receiver re-renders the component after the
            // lambda stores the new value.
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<DateTimeOffset>(this, value => { _dateScheduled = value; }));
            builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<DateTimeOffset>>)(() => _dateScheduled));
            builder.CloseComponent();
        }

        private void RenderStartNowField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "for", "startNow");
            builder.AddAttribute(2, "class", "k-label k-form-label");
            builder.AddContent(3, _loc["START_NOW"].Value);
            builder.CloseElement();
            builder.OpenComponent<TelerikCheckBox<bool>>(4);
            builder.AddComponentParameter(5, "Id", "startNow");
            builder.AddComponentParameter(6, "Enabled", !isReadonly);
            // OnChange resets the date to now whether the box was ticked or cleared; ValueChanged
            // separately stores the checked state.
            builder.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<object>(this, HandleStartNowChanged));
            builder.AddComponentParameter(8, "Value", _startNow);
            builder.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { _startNow = value; }));
            builder.AddComponentParameter(10, "ValueExpression", (Expression<Func<bool>>)(() => _startNow));
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws two form items: the apply-to radio group, then either personField or the group
        /// picker. personField is shown only when _applyTo equals personOption, the Code that means
        /// an individual.
        /// </summary>
        private void RenderApplyToItems(RenderTreeBuilder builder, List<SelectOptionModel> options, string personOption, RenderFragment personField)
        {
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(0, "label");
                item.AddContent(1, _loc["APPLY_TO"].Value);
                item.CloseElement();
                item.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(2);
                item.AddComponentParameter(3, "Layout", RadioGroupLayout.Horizontal);
                item.AddComponentParameter(4, "Data", options);
                item.AddComponentParameter(5, "TextField", "Name");
                item.AddComponentParameter(6, "ValueField", "Code");
                // HandleApplyToChange clears the target fields that no longer apply to the newly
                // chosen option.
                item.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<object>(this, HandleApplyToChange));
                item.AddComponentParameter(8, "Value", _applyTo);
                item.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _applyTo = value; }));
                item.AddComponentParameter(10, "ValueExpression", (Expression<Func<string>>)(() => _applyTo));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(2);
            builder.AddComponentParameter(3, "Template", (RenderFragment)(item =>
            {
                // Example: in admissions with _applyTo "GROUP", "GROUP" differs from "APPLICANT",
                // so the else branch draws the group combo box.
                if (_applyTo == personOption)
                {
                    // Adding a RenderFragment as content renders that fragment in place, here the
                    // applicant or student picker passed in by the caller.
                    item.AddContent(0, personField);
                }
                else
                {
                    item.OpenRegion(1);
                    RenderGroupField(item);
                    item.CloseRegion();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// PersonIdChanged writes the picked id straight into the model. OnChange then goes through
        /// HandleStudentChange, which replaces it with the PersonId returned by the students
        /// service.
        /// </summary>
        private void RenderApplicantField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "k-label k-form-label");
            builder.AddAttribute(2, "for", "applicantid");
            builder.AddContent(3, $"{_loc["APPLICANT_PROSPECT"]}*");
            builder.CloseElement();
            builder.OpenComponent<PersonComboBox>(4);
            builder.AddComponentParameter(5, "PersonList", _peopleList);
            builder.AddComponentParameter(6, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentChange));
            builder.AddComponentParameter(7, "StudentsOnly", true);
            builder.AddComponentParameter(8, "PeopleToShow", 10);
            builder.AddComponentParameter(9, "MinimumLetters", 3);
            builder.AddComponentParameter(10, "PersonType", PersonTypes.Applicant);
            // The picker is editable only when no PersonId parameter was supplied; otherwise the
            // parameter decides the target on submit.
            builder.AddComponentParameter(11, "Enabled", PersonId == 0);
            builder.AddComponentParameter(12, "PersonId", _selectedInteraction.PersonId);
            builder.AddComponentParameter(13, "PersonIdChanged", EventCallback.Factory.Create<int>(this, value => { _selectedInteraction.PersonId = value; }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Same picker set up for students; unlike the applicant picker it gets no Enabled
        /// parameter here.
        /// </summary>
        private void RenderStudentField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "k-label k-form-label");
            builder.AddAttribute(2, "for", "studentid");
            builder.AddContent(3, $"{_loc["STUDENT"]}*");
            builder.CloseElement();
            builder.OpenComponent<PersonComboBox>(4);
            builder.AddComponentParameter(5, "PersonList", _peopleList);
            builder.AddComponentParameter(6, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentChange));
            builder.AddComponentParameter(7, "StudentsOnly", true);
            builder.AddComponentParameter(8, "PeopleToShow", 10);
            builder.AddComponentParameter(9, "PersonType", PersonTypes.Student);
            builder.AddComponentParameter(10, "MinimumLetters", 3);
            builder.AddComponentParameter(11, "PersonId", _selectedInteraction.PersonId);
            builder.AddComponentParameter(12, "PersonIdChanged", EventCallback.Factory.Create<int>(this, value => { _selectedInteraction.PersonId = value; }));
            builder.CloseComponent();
        }

        /// <summary>
        /// In both departments the group picker lists _studentGroups. Submit expands the chosen
        /// GroupId into member ids through the student group service.
        /// </summary>
        private void RenderGroupField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "k-label k-form-label");
            builder.AddAttribute(2, "for", "groupId");
            builder.AddContent(3, $"{_loc["GROUP"]}*");
            builder.CloseElement();
            builder.OpenComponent<TelerikComboBox<StudentGroupListModel, int?>>(4);
            builder.AddComponentParameter(5, "Data", _studentGroups);
            builder.AddComponentParameter(6, "Id", "groupId");
            builder.AddComponentParameter(7, "TextField", "Name");
            builder.AddComponentParameter(8, "ValueField", "Id");
            // GroupId is nullable, so a cleared combo box stores null rather than 0.
            builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<int?>>)(() => _selectedInteraction.GroupId));
            builder.AddComponentParameter(10, "Value", _selectedInteraction.GroupId);
            builder.AddComponentParameter(11, "Enabled", !isReadonly);
            builder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, HandleGroupChanged));
            builder.CloseComponent();
        }

        /// <summary>
        /// The steps card lists each step name in order, or shows a localized message when the
        /// sequence has none.
        /// </summary>
        private void RenderSequenceSteps(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddComponentParameter(1, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(0, "span");
                    header.AddAttribute(1, "class", "h5");
                    header.AddContent(2, _loc["SEQUENCE_STEPS"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(2);
                card.AddComponentParameter(3, "ChildContent", (RenderFragment)(body =>
                {
                    if (_sequenceSteps.Count > 0)
                    {
                        body.OpenElement(0, "ul");
                        // Sequence numbers inside a loop repeat on every pass, which Blazor
                        // allows; the items are matched by position because no keys are given.
                        foreach (var step in _sequenceSteps)
                        {
                            body.OpenElement(1, "li");
                            body.AddContent(2, step);
                            body.CloseElement();
                        }
                        body.CloseElement();
                    }
                    else
                    {
                        body.OpenElement(3, "span");
                        body.AddContent(4, _loc["NO_STEPS_HAVE_BEEN_DEFINED_FOR_THIS_SEQUENCE"].Value);
                        body.CloseElement();
                    }
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// FormButtonsComponent supplies the buttons; cancel goes to HandleDetailClose, and submit
        /// goes through the form's OnValidSubmit.
        /// </summary>
        private void RenderFormButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormButtonsComponent>(0);
            builder.AddComponentParameter(1, "isReadonly", isReadonly);
            builder.AddComponentParameter(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDetailClose));
            builder.CloseComponent();
        }

        /// <summary>
        /// The loads are awaited one after another, and Blazor may render between awaits, so the
        /// combo boxes can briefly get empty or null data.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _dateScheduled = DateTimeOffset.Now;

            var sequences = await _service.GetListAsync(true);
            _sequences = sequences.OrderBy(x => x.Name).ToList();
            _applicantList = await _applicantsService.GetTopAsync(10);
            _studentGroups = await _studentGroupService.GetListAsync(true);

            // Each Code is what _applyTo stores and what RenderApplyToItems and
            // HandleApplyToChange compare against; Name is the localized label.
            _applicantOrGroup = new()
            {
                new SelectOptionModel { Code = "APPLICANT", Name = _loc["APPLICANT_PROSPECT"], Id = 1 },
                new SelectOptionModel { Code = "GROUP", Name = _loc["GROUP"], Id = 2 }
            };

            _studentOrGroup = new()
            {
                new SelectOptionModel { Code = "STUDENT", Name = _loc["STUDENT"], Id = 1 },
                new SelectOptionModel { Code = "GROUP", Name = _loc["GROUP"], Id = 2 }
            };
        }
        /// <summary>
        /// Picks the target in this order: a nonzero PersonId parameter, then a chosen group, then
        /// the person picked in the form. Example: PersonId 0 and GroupId 5 with members 11 and 12
        /// sends PersonId 0 and PeopleIds [11, 12].
        /// </summary>
        private async Task HandleSequenceSubmit()
        {
            // Applying a sequence with no steps is refused with a warning, and nothing is sent to
            // the service.
            if (_sequenceSteps.Count == 0)
            {
                notifier.ShowWarning(_loc["SEQUENCE_HAS_NO_STEPS_THEREFORE_IT_COULDN_T_BE_APPLIED"]);
                return;
            }

            int _personId = _selectedInteraction.PersonId;

            if (PersonId != 0)
            {
                _personId = PersonId;
            }
            else
            {
                if (_selectedInteraction.GroupId != null && _selectedInteraction.GroupId != 0)
                {
                    // Zeroing the single person marks this record as applying to the group members
                    // listed in PeopleIds.
                    _personId = 0;
                    List<int> ids = new();
                    // The ?? 0 only satisfies the int parameter; the enclosing condition has
                    // already ruled out null and 0.
                    ids = (await _studentGroupService.GetGroupMembersAsync(_selectedInteraction.GroupId ?? 0)).Select(x => x.PersonId).ToList();
                    _selectedInteraction.PeopleIds = ids.ToArray();
                }
            }

            _selectedInteraction.PersonId = _personId;
            // The time taken is the one in the picker or the one captured when start-now changed,
            // not the moment of submission.
            _selectedInteraction.DateScheduled = _dateScheduled;
            _selectedInteraction.SequenceId = _selectedSequence.Id;

            // The service returns an HTTP response, so success is judged by its status code and
            // not by an exception.
            var result = await _interactionService.AddAsync(_selectedInteraction);

            if (result.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["INTERACTION_SEQUENCE_APPLIED"]);
                await OnCloseForm.InvokeAsync();
            }
            else
            {
                // On failure the raw response body is shown beside the localized "save failed"
                // message.
                var content = await result.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SAVE_FAILED"], content);
            }
        }
        /// <summary>
        /// Cancel closes the form without saving anything.
        /// </summary>
        async Task HandleDetailClose()
        {
            await OnCloseForm.InvokeAsync();
        }

        /// <summary>
        /// Only a nonzero id fetches the sequence; each step contributes its InteractionName to the
        /// list shown and checked on submit.
        /// </summary>
        private async Task HandleSequenceChanged(int value)
        {
            _selectedSequence.Id = value;
            if (value != 0)
            {
                var sequence = await _service.GetAsync(value);
                _sequenceSteps = sequence.Steps.Select(p => p.InteractionName).ToList();
            }
        }
        private void HandleGroupChanged(int? value)
        {
            _selectedInteraction.GroupId = value;
        }
        /// <summary>
        /// Resets the scheduled time to the current moment each time the start-now box changes, in
        /// either direction.
        /// </summary>
        private void HandleStartNowChanged()
        {
            _dateScheduled = DateTimeOffset.Now;
        }

        /// <summary>
        /// Reads the current _applyTo code. "APPLICANT" clears GroupId, "STUDENT" clears GroupId
        /// and zeroes StudentId, and any other code, such as "GROUP", zeroes StudentId. PersonId is
        /// left as it was.
        /// </summary>
        private void HandleApplyToChange()
        {
            if (_applyTo == "APPLICANT")
            {
                _selectedInteraction.GroupId = null;
            }
            else if(_applyTo == "STUDENT")
            {
                _selectedInteraction.GroupId = null;
                _selectedInteraction.StudentId = 0;
            }
            else
            {
                _selectedInteraction.StudentId = 0;
            }
        }

        /// <summary>
        /// The unboxing cast expects the picker to pass a boxed int. The id is looked up through
        /// the students service, and the student's PersonId becomes the model's target person.
        /// </summary>
        private async Task HandleStudentChange(object value)
        {
            var studentId = (int)value!;
            var student = await _studentsService.GetAsync(studentId);
            _selectedInteraction.PersonId = student.PersonId;
        }
    }
}
