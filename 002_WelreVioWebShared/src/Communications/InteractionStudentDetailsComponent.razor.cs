/*
 * Blazor page code that loads, edits and saves one student interaction record. On start it either
 * loads an existing interaction by Id, or begins a new one scheduled now and resolves its person
 * from StudentId. It then fills the lookup lists for definitions, results, staff, advisors,
 * applicants, statuses and departments. Dates are held as local DateTime copies for the pickers
 * and turned back into UTC offsets on submit. Picking an interaction type narrows the definitions
 * and results, and picking a definition loads its instructions and subject. A successful add or
 * update navigates back to the list route that matches whether a StudentId is present.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communications;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Framework;
using WelreVio.Web.Shared.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Communications
{
    [Route("/{moduleName}/{StudentId:int}/interactionslist/{Id:int}")]
    [Route("/{moduleName}/interactionslist/{Id:int}")]
    public partial class InteractionStudentDetailsComponent
    {
        [Parameter] public int StudentId { get; set; }
        /// <summary>
        /// Used as the first path segment of the list route that HandleDetailClose navigates back
        /// to.
        /// </summary>
        [Parameter] public string moduleName { get; set; } = "/";
        [Parameter] public int Id { get; set; }
        private InteractionStudentEditModel SelectedInteraction { get; set; } = new();
        public string InstructionsTextPreviewValue { get; set; }
        private List<ApplicantListModel> _applicantList { get; set; } = new();
        private List<StudentQueryResponseModel> _studentsList { get; set; } = new();
        private List<InteractionDefinitionListModel> _interactionDefinitions { get; set; } = new();
        private List<InteractionDefinitionListModel> _filteredInteractionDefinitions { get; set; } = new();
        private List<InteractionResultListModel> _filteredInteractionResults { get; set; } = new();
        private List<InteractionResultListModel> _interactionResults { get; set; } = new();
        private List<SelectOptionModel> _departments { get; set; } = new();
        private List<SelectOptionModel> _statuses { get; set; } = new();
        private List<SelectOptionModel> _roleOrPerson { get; set; } = new();
        private List<RoleListModel> _roles = new();
        private List<UserListModel> _staffList { get; set; } = new();
        private List<PersonListModel> _peopleList { get; set; } = new();
        /// <summary>
        /// Holds either "Person" or "Advisor", the codes in _roleOrPerson; HandleOwnerTypeChange
        /// uses it to decide which owner id to clear.
        /// </summary>
        private string _ownerType { get; set; } = "Person";
        private List<AdvisorListModel> _advisors { get; set; } = new();
        private List<AdvisorListModel> _filteredAdvisors { get; set; } = new();

        [CascadingParameter] private bool isReadonly { get; set; }
        [CascadingParameter] public NotificationComponent? notifier { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; } = default!;
        [Inject] private IAdvisorsService _advisorService { get; set; } = null!;
        [Inject] private ICommunicationsConstantLists _lists { get; set; } = default!;
        [Inject] private IStudentsService _studentsService { get; set; } = default!;
        [Inject] private IRolesService _rolesService { get; set; } = default!;
        [Inject] private IInteractionResultsService _interactionResultService { get; set; } = null!;
        [Inject] private IUsersService _userService { get; set; } = null!;
        [Inject] private IInteractionDefinitionsService _interactionDefinitionService { get; set; } = null!;
        [Inject] private IInteractionStudentsService _interactionService { get; set; } = null!;
        [Inject] private IApplicantsService _applicantsService { get; set; } = default!;
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;
        /// <summary>
        /// Local wall-clock copies of the record's DateTimeOffset values, bound to the pickers;
        /// HandleInteractionSubmit writes them back as UTC.
        /// </summary>
        private DateTime _dateScheduled { get; set; }
        private DateTime? _dueDate { get; set; }
        private DateTime? _dateCompleted { get; set; }

        protected override async Task OnInitializedAsync()
        {
            _departments = _lists.GetInteractionDepartments();
            if (Id != 0)
            {
                SelectedInteraction = await _interactionService.GetAsync(Id);
                // The owner type is inferred from the saved record: if its AdvisorAdvisementArea
                // equals any department code it is treated as an advisor interaction, otherwise as
                // a person one.
                _ownerType = _departments.Any(x => x.Code == SelectedInteraction.AdvisorAdvisementArea)
                    ? "Advisor"
                    : "Person";
                // At this point _filteredInteractionDefinitions is still the empty initial list,
                // so this call sets the instructions preview but leaves the saved Subject as it
                // is.
                await HandleInteractionDefinitionChanged(SelectedInteraction.InteractionDefinitionId);
            }
            else
            {
                SelectedInteraction.DateScheduled = DateTime.Now;
                if (StudentId != 0)
                {
                    // A new interaction opened from a student's route gets its PersonId from that
                    // student's record.
                    await HandlePersonChange(StudentId);
                }
            }

            _statuses = _lists.GetInteractionStatuses();

            // For a new record DateScheduled came from DateTime.Now, so converting to local time
            // and taking DateTime gives back the same wall-clock value.
            _dateScheduled = SelectedInteraction.DateScheduled.ToLocalTime().DateTime;
            _dueDate = SelectedInteraction.DueDate?.ToLocalTime().DateTime;
            _dateCompleted = SelectedInteraction.DateCompleted?.ToLocalTime().DateTime;

            // New records pass null; existing ones pass their current definition and result ids to
            // the list calls below.
            int? selectedInteractionDefintionId =
                Id == 0 ? null : SelectedInteraction.InteractionDefinitionId;
            int? selectedInteractionResultId =
                Id == 0 ? null : SelectedInteraction.InteractionResultId;

            _interactionDefinitions =
                await _interactionDefinitionService.GetListAsync(true, selectedInteractionDefintionId);
            _interactionResults =
                await _interactionResultService.GetListAsync(true, selectedInteractionResultId);
            _staffList = await _userService.GetListAsync(true,
                SelectedInteraction.StaffPersonId);
            // Both filtered lists start as the full lists until FilterByInteractionType narrows
            // them.
            _filteredInteractionDefinitions = _interactionDefinitions;
            _filteredInteractionResults = _interactionResults;
            _statuses = _statuses.OrderBy(x => x.Name).ToList();
            _advisors = await _advisorService.GetListAsync();
            _applicantList = await _applicantsService.GetTopAsync(10);
            // The codes here must match the "Advisor" and "Person" strings compared in
            // OnInitializedAsync and HandleOwnerTypeChange.
            _roleOrPerson = new List<SelectOptionModel>()
            {
                new()
                {
                    Code = "Advisor",
                    Name = _loc["ADVISOR"]
                },
                new()
                {
                    Code = "Person",
                    Name = _loc["PERSON"]
                }
            };
            
            // Until an advisement area is chosen, every advisor is offered.
            var advisorsArray = _advisors.ToArray();
            _filteredAdvisors = advisorsArray.ToList();

            StateHasChanged();
        }

        /// <summary>
        /// Choosing type 3 keeps only definitions and results whose InteractionTypeId is 3; the
        /// earlier selections are cleared because they may belong to another type.
        /// </summary>
        private void FilterByInteractionType(int value)
        {
            _filteredInteractionDefinitions =
                _interactionDefinitions
                .Where(x => x.InteractionTypeId == value)
                    .ToList();
            _filteredInteractionResults = _interactionResults
                .Where(x => x.InteractionTypeId == value).ToList();
            SelectedInteraction.InteractionDefinitionId = 0;
            SelectedInteraction.InteractionResultId = null;
            StateHasChanged();
        }

        private async Task HandleInteractionSubmit()
        {
            // new DateTimeOffset(DateTime) takes the local offset for Local or Unspecified values,
            // so 09:00 picked at UTC+2 is stored as 07:00 +00:00.
            SelectedInteraction.DateScheduled = new DateTimeOffset(_dateScheduled).ToUniversalTime();
            SelectedInteraction.DueDate = _dueDate.HasValue
                ? new DateTimeOffset(_dueDate.Value).ToUniversalTime()
                : null;
            SelectedInteraction.DateCompleted = _dateCompleted.HasValue
                ? new DateTimeOffset(_dateCompleted.Value).ToUniversalTime()
                : null;

            // An Id of 0 marks a record that has never been saved, so it is added; any other Id is
            // updated.
            var response = SelectedInteraction.Id == 0
                ? await _interactionService.AddAsync(SelectedInteraction)
                : await _interactionService.UpdateAsync(SelectedInteraction);

            if (response.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["INTERACTION_SAVED"]);
                HandleDetailClose();
            }
            else
            {
                // On failure the response body text is shown as the error detail next to the
                // localized message.
                var responseContent = await response.Content.ReadAsStringAsync();

                notifier.ShowError(_loc["SAVE_FAILED"], responseContent);
            }
        }

        private async Task HandleInteractionDefinitionChanged(int value)
        {
            SelectedInteraction.InteractionDefinitionId = value;

            var interactionDefinition = await _interactionDefinitionService.GetAsync(value);

            // Only an exact empty string is replaced by the localized placeholder; any other
            // value, null included, is shown as it is.
            InstructionsTextPreviewValue =
                interactionDefinition.Instructions != string.Empty
                    ? interactionDefinition.Instructions
                    : _loc["NO_INSTRUCTIONS_AVAILABLE"];

            // The subject is prefilled with the definition's name only when that definition is in
            // the current filtered list.
            var currentInteractionDefinition = _filteredInteractionDefinitions.FirstOrDefault(w => w.Id == value);
            if (currentInteractionDefinition is not null)
            {
                SelectedInteraction.Subject = currentInteractionDefinition.Name;
            }
        }

        private void HandleOwnerTypeChange()
        {
            // Only the id that belongs to the chosen owner type is kept; switching to "Person"
            // drops AdvisorId, and switching to "Advisor" drops StaffPersonId.
            if (_ownerType == "Person")
            {
                SelectedInteraction.AdvisorId = null;
            }
            else
            {
                SelectedInteraction.StaffPersonId = null;
            }
        }

        /// <summary>
        /// The two targets mirror the two page routes, so the user goes back to the student-scoped
        /// list when the page was opened with a StudentId.
        /// </summary>
        private void HandleDetailClose()
        {
            if (StudentId == 0)
            {
                _navigationManager.NavigateTo($"{moduleName}/interactionslist");
            }
            else
            {
                _navigationManager.NavigateTo($"{moduleName}/{StudentId}/interactionslist");
            }
        }

        private void HandleAdvisementAreaChange()
        {
            // Keeps only advisors in the selected area; if none match, the advisor choice becomes
            // empty.
            var list = _advisors.Where(x => x.AdvisementArea == SelectedInteraction.AdvisorAdvisementArea).ToList();

            var listArray = list.ToArray();

            _filteredAdvisors = listArray.ToList();
        }

        private void HandleInteractionResultChanged(int? value)
        {
            SelectedInteraction.InteractionResultId = value;
        }
        
        /// <summary>
        /// The interaction stores the student's PersonId rather than the student id passed in.
        /// </summary>
        private async Task HandlePersonChange(int value)
        {
            var student = await _studentsService.GetAsync(value);
            
            SelectedInteraction.PersonId = student.PersonId;
        }
    }
}
