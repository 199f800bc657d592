/*
 * Code-behind for a Blazor page that shows a student's course registrations and a schedule for one
 * term. On start it registers itself with JavaScript for resize callbacks and loads calendar items
 * and terms. It then picks a term from the user's saved preference or from the term dates, and
 * calls RefreshList. RefreshList reloads the hold status, the student, the term's active sections
 * and the registrations, then rebuilds the scheduler data. Adding or removing a personal time
 * calls the student service and redraws the calendar on success, or builds _ptErrorMessage from
 * the server's validation details on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Microsoft.JSInterop;
using WelreVio.Web.Shared.Framework;
using System.Net.Http;
using System.Text.Json;
using Telerik.Blazor.Components.Splitter;


namespace WelreVio.Web.Shared.Academics  // Note different namespace
{
    public partial class StudentCourses : ComponentBase
    {
        /// <summary>
        /// Id of the term being shown; 0 means none. It comes from the saved preference, the
        /// default-term pick or the dropdown, and RefreshList resolves _selectedTerm from it.
        /// </summary>
        private int _selectedTermId;

        [Parameter]
        public int StudentId { get; set; }

        [Parameter]
        public bool UserCanConfirm { get; set; }

        //** cascading root parameter
        [CascadingParameter]
        bool isReadonly { get; set; }

        //** cascading root parameter
        [CascadingParameter]
        NotificationComponent notifier { get; set; }

        private bool showSearchBox { get; set; }

        private bool showAddCourseArea { get; set; }

        /// <summary>
        /// Starts as an empty model so it is never null before RefreshList loads the real student.
        /// </summary>
        private StudentDetailModel _student { get; set; } = new StudentDetailModel();

        private TermEditModel _selectedTerm { get; set; }
        public int? AddCourseId { get; set; }
        /// <summary>
        /// Stays null until RefreshList has asked the service whether registration is on hold.
        /// </summary>
        private bool? _onRegistrationHold { get; set; }
        private bool _loading { get; set; } = false;
        private bool _pageable { get; set; }
        private double _termCredits { get; set; }
        #region Personal time
        /// <summary>
        /// The day flags below become the OnSunday..OnSaturday values of the model built in
        /// HandleSaveNewPersonalTime.
        /// </summary>
        private bool _showAddPersonalTime { get; set; }
        private bool _showPersonalTimes { get; set; }
        private bool _blockSun { get; set; }
        private bool _blockMon { get; set; }
        private bool _blockTue { get; set; }
        private bool _blockWed { get; set; }
        private bool _blockThu { get; set; }
        private bool _blockFri { get; set; }
        private bool _blockSat { get; set; }

        #endregion


        [JSInvokable]
        public async Task WindowResized(int WindowWidth, int WindowHeight)
        {
            // Copying into a new array keeps the same items but gives anything bound to
            // _schedulerData a new reference after a resize.
            var tempList = _schedulerData.ToList();
            _schedulerData = tempList.ToArray();
            await Task.Delay(1);
        }

        protected override async Task OnInitializedAsync()
        {
            var dotNetHelper = DotNetObjectReference.Create(this);
            // Passes a .NET reference to the script function so that script can call the
            // [JSInvokable] WindowResized method.
            await _jsRuntime.InvokeVoidAsync("RegisterMyPage", dotNetHelper);

            _calendarItems = await _institutionService.GetCalendarItemsAsync();

            _termList = await _termService.GetEditItemListAsync();

            var userTermPreference = await _userProfileService.GetPreferenceAsync("Term", "0");
            // The preference defaults to "0", and a value that does not parse to an int also gives
            // 0, which counts as no saved term.
            _selectedTermId = userTermPreference.GetIntValue().GetValueOrDefault();
            if (_selectedTermId == 0)
            {
                // Earliest-starting term whose type is not "A" and whose dates contain today. For
                // example, a term from Jan 1 to May 15 is chosen when today is in March.
                _selectedTerm = _termList.OrderBy(o => o.StartDate).Where(w => w.TermType != "A" && w.StartDate <= DateTime.Now && w.EndDate >= DateTime.Now).FirstOrDefault();
                if (_selectedTerm == null)
                {
                    // Otherwise, the earliest non-"A" term that has not ended yet, which is the
                    // next upcoming term. If there is none, the id stays 0.
                    _selectedTerm = _termList.OrderBy(o => o.StartDate).Where(w => w.TermType != "A" && w.EndDate >= DateTime.Now).FirstOrDefault();
                }
                _selectedTermId = _selectedTerm == null ? 0 : _selectedTerm.Id;
            }
            await RefreshList();
        }

        private async Task RemovePersonalTime(PersonalTimeModel item)
        {
            HttpResponseMessage response = await _studentService.DeletePersonalTime(StudentId, item.Id);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                //** Remove from the local list
                _ptErrorMessage = string.Empty;
                _personalTimes.Remove(item);
                var tempArray = _personalTimes.ToArray();
                // Copying to an array and back replaces _personalTimes with a new list instance
                // after the removal.
                _personalTimes = tempArray.ToList();
                //** Update the calendar to show the changes
                AddPersonalTimesToCalendar();
            }
            else
            {
                string body = await response.Content.ReadAsStringAsync();
                // Any non-200 body is read as validation problem details; a body that is not JSON
                // leaves details null.
                ValidationProblemDetails details = null;
                try
                {
                    // Invalid JSON is swallowed, so details stays null and the generic message
                    // below is used.
                    details = JsonSerializer.Deserialize<ValidationProblemDetails>(body);
                }
                catch (JsonException)
                {
                }
                if (details != null)
                {
                    _ptErrorMessage = "Error deleting: " + details?.Detail;
                    // Each entry's messages are appended in order. A Detail of "Invalid" with
                    // messages "a" and "b" gives "Error deleting: Invalid >> a >> b".
                    foreach (var error in details.Errors)
                    {
                        foreach (var msg in error.Value)
                        {
                            _ptErrorMessage = _ptErrorMessage + " >> " + msg;
                        }
                    }
                }
                else
                {
                    _ptErrorMessage = "A server error has occurred.  Please retry.";
                }
            }
        }


        private async Task HandleSaveNewPersonalTime()
        {

            // Built from the dialog's _studentCalendarItem and the day flags. A missing start or
            // end time becomes the type's default value.
            PersonalTimeModel newPersonalTime = new PersonalTimeModel()
            {
                Name = _studentCalendarItem.Name,
                OnSunday = _blockSun,
                OnMonday = _blockMon,
                OnTuesday = _blockTue,
                OnWednesday = _blockWed,
                OnThursday = _blockThu,
                OnFriday = _blockFri,
                OnSaturday = _blockSat,
                StartTime = _studentCalendarItem.StartTime.GetValueOrDefault(),
                EndTime = _studentCalendarItem.EndTime.GetValueOrDefault(),
            };
            HttpResponseMessage response = await _studentService.AddPersonalTime(StudentId, newPersonalTime);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                //** Add the item to the local list
                _ptErrorMessage = string.Empty;
                // The list is reloaded from the server so the new item carries its assigned Id.
                _personalTimes = await _studentService.GetPersonalTimesAsync(StudentId);
                _showAddPersonalTime = false;
                //** Update the calendar to show the changes
                AddPersonalTimesToCalendar();
                notifier.ShowSuccess(_loc["Personal time saved"]);
            }
            else
            {
                string body = await response.Content.ReadAsStringAsync();
                // The raw response body goes to the notifier before any parsing, so the user sees
                // it even when it is not JSON.
                notifier.ShowError(_loc["Save failed"], body);
                ValidationProblemDetails details = null;
                try
                {
                    details = JsonSerializer.Deserialize<ValidationProblemDetails>(body);
                }
                catch (JsonException)
                {
                }
                if (details != null)
                {
                    _ptErrorMessage = "Error saving: " + details?.Detail;
                    foreach (var error in details.Errors)
                    {
                        foreach (var msg in error.Value)
                        {
                            _ptErrorMessage = _ptErrorMessage + " >> " + msg;
                        }
                    }
                }
                else
                {
                    _ptErrorMessage = "A server error has occurred.  Please retry.";
                }
            }
        }



        private bool _slotButtonsVisible { get; set; }
        void Handle60Click()
        {
            // Scheduler slot length in minutes.
            _slotDuration = 60;
        }
        void Handle30Click()
        {
            _slotDuration = 30;
        }

        void HandleViewChanged(SchedulerView nextView)
        {
            // Any view change hides the slot-duration buttons.
            _slotButtonsVisible = false;
        }

        async Task HandleCourseLabelClick()
        {
            // Re-runs the term change with the current id, which amounts to a full reload of the
            // page data.
            await HandleTermDropDownChange(_selectedTermId);
        }

        private async Task HandleTermDropDownChange(int value)
        {
            _selectedTermId = value;
            await RefreshList();
            // After the short pause, StateHasChanged forces a render with the refreshed data.
            await Task.Delay(100);
            StateHasChanged();
        }
        private async Task HandleTermDropDownChange(TermListModel selectedTerm)
        {
            // A null selection from the dropdown is ignored and the current term is kept.
            if (selectedTerm != null)
            {
                await HandleTermDropDownChange(selectedTerm.Id);
            }
        }
        private async Task RefreshList()
        {
            // Null when _selectedTermId is not in _termList, for example 0; the scheduler date
            // then falls back to now.
            _selectedTerm = _termList.Where(w => w.Id == _selectedTermId).FirstOrDefault();
            _loading = true;
            // The lists are cleared and _loading is set before the first await, so StateHasChanged
            // renders an empty, loading state while data is fetched.
            _schedulerData = new SchedulerDataModel[] { };
            _filteredData = new StudentCourseModel[] { };
            StateHasChanged();

            bool onHold = await _studentService.IsProcessOnHold(StudentId, "Registration");
            _onRegistrationHold = onHold;
            _student = await _studentService.GetAsync(StudentId);
            try
            {
                _termCredits = 0;
                // Sections for the selected term and the student's campus, then only those with
                // the active status are kept.
                _courseSectionList = await _termCourseSectionService.GetByTermAsync(_selectedTermId, _student.CampusId, false, true);
                _courseSectionList = _courseSectionList.Where(x => x.TermCourseSectionStatusId == TermCourseSectionActiveStatus).ToList();
                _data = await _studentService.GetCourseRegistrationsListAsync(StudentId);
                ApplyCategoryFilters();
                _schedulerDate = _selectedTerm == null ? DateTime.Now : _selectedTerm.StartDate.GetValueOrDefault();
                BuildCourseSectionsButtonText();
                // Courses that have available sections sort first (key 0) and those without sort
                // last (key 1), each group by name. For example, B-with-sections comes before
                // A-without.
                _filteredData = _filteredData.OrderBy(o => !o.AvailableTermCourseSections.Any() ? 1 : 0).ThenBy(o => o.CourseName).ToArray();
                AddTermEvents();
                _personalTimes = await _studentService.GetPersonalTimesAsync(StudentId);
                AddPersonalTimesToCalendar();
                AddCalendarItems();
                SetRegisteredClassesProperties();
                _schedulerDate = _selectedTerm == null ? DateTime.Now : _selectedTerm.StartDate.GetValueOrDefault();
                // The finally block still runs after this return, so _loading is cleared whether
                // the load succeeds or throws.
                return;
            }
            catch (Exception e)
            {
                // A failure is only written to the console; the page keeps whatever was loaded
                // before the exception.
                Console.WriteLine(e.Message);
            }
            finally
            {
                _loading = false;
            }
        }


        private void HandleNameClick(StudentCourseModel item)
        {
            _ = item.Id;
        }
    }
}
