/*
 * Shows one student's attendance records in a Telerik grid grouped by term and lets the user edit
 * the attended and absent units of a row. The list is fetched through the student service, both
 * when the component starts and whenever StudentId changes. During an edit, the two change
 * handlers keep UnitsAttended plus UnitsAbsent equal to UnitsTotal. Saving posts the edited item,
 * reports the outcome through the cascaded notifier, clears the grid's edit state and reloads the
 * list. The shared state is _id, _data, EditItem and _isValid.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentAttendance
    {
        [Parameter]
        public int StudentId { get; set; }
        [CascadingParameter] private bool isReadonly { get; set; }
        public int id { get; set; }
        private TelerikGrid<StudentAttendanceModel>? _gradesGridRef { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; } = null!;
        [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;
        [Inject] private IUserProfileService _userProfileService { get; set; } = null!;
        [Inject] private IStudentsService _studentService { get; set; } = null!;
        [Inject] private IInstitutionsService _institutionService { get; set; } = null!;
        [Inject] private ITermCourseSectionsService _termCourseSectionService { get; set; } = null!;
        /// <summary>
        /// A new list is built on every read, so changing it never changes the offered page sizes.
        /// </summary>
        private List<int?> _gridPageSizes { get => new List<int?> { 15, 30, 50, 100 }; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;
        private TelerikForm _form { get; set; } = new TelerikForm();
        private List<StudentAttendanceModel> _data = new List<StudentAttendanceModel>();

        private bool _showAttendanceGrid { get; set; }
        StudentAttendanceModel EditItem { get; set; } = new StudentAttendanceModel();
        /// <summary>
        /// Thirty is one of the sizes in _gridPageSizes, so the pager's initial size matches a
        /// listed option.
        /// </summary>
        private int _pageSize { get; set; } = 30;
        [CascadingParameter]
        public NotificationComponent? notifier { get; set; }
        public bool IsLoaderVisible { get; set; } = false;
        private bool _isValid { get; set; } = true;
        private int _id { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // _id is set before the first load so that the OnParametersSetAsync call that follows
            // initialization sees no change and does not fetch the same list again.
            _id = StudentId;

            _showAttendanceGrid = true;

            await RefreshList();
        }

        protected override async Task OnParametersSetAsync()
        {
            // The list is reloaded only when the parent passes a different StudentId; other
            // re-renders keep the current data.
            if (StudentId != _id)
            {
                _id = StudentId;

                await RefreshList();
            }
        }

        private void SetGridGroup(GridStateEventArgs<StudentAttendanceModel> args)
        {
            var gridState = args.GridState;
            // Any existing grouping in the grid state is replaced by a single grouping on
            // TermName.
            gridState.GroupDescriptors = new List<GroupDescriptor>()
            {
                new GroupDescriptor() { Member = "TermName", MemberType = typeof(string)}
            };
            args.GridState = gridState;
        }
        private async Task RefreshList()
        {
            // The whole list is replaced, and the grid rebinds to the new reference.
            _data = await _studentService.GetAttendanceListAsync(_id);
        }
        private async Task HandleRefreshClick()
        {
            await RefreshList();
        }
         
        private string GetCourseStatusName(string statusCode)
        {
            // A null or unknown code falls to the default and yields an empty string. Two code
            // pairs share a label, so ID and IW both show Dropped.
            switch (statusCode)
            {
                case "AS":
                    return "Scheduled";
                case "AC":
                    return "Current";
                case "AL":
                    return "LOA";
                case "ID":
                case "IW":
                    return "Dropped";
                case "CN":
                case "CG":
                    return "Completed";
                case "PC":
                    return "Pending Confirmation";
                default:
                    return string.Empty;
            }
        }
        private async Task SaveHandler(StudentAttendanceModel attendance)
        {
            IsLoaderVisible = true;
            HttpResponseMessage response = await _studentService.PostStudentAttendanceListAsync(_id, attendance);
            // The loader is hidden before the status is checked, so it is cleared on both success
            // and failure.
            IsLoaderVisible = false;
            StateHasChanged();
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                notifier!.ShowSuccess(_loc["ATTENDANCEMODIFIEDSAVED"]);
            }
            else
            {
                // Any status other than 200 counts as failure, and the response body is shown as
                // the error detail.
                string e = await response.Content.ReadAsStringAsync();
                notifier!.ShowError(_loc["FAILED"], e);
            }
            _showAttendanceGrid = true;
            await ExitEditAsync();
            await RefreshList();



        }
        private async Task OnCancel()
        {
            await ExitEditAsync();
        }

        private async Task ExitEditAsync()
        {
            // This depends on the grid having rendered and assigned _gradesGridRef, because the
            // state is read from that reference.
            var state = _gradesGridRef?.GetState();

            // Clearing all three edit fields and writing the state back takes the grid out of edit
            // or insert mode.
            state!.OriginalEditItem = null;
            state.EditItem = null;
            state.InsertedItem = null;

            await _gradesGridRef?.SetStateAsync(state)!;
        }

        private async Task OnSaveEdit()
        {
            // An item whose id is zero or below is never posted.
            if (EditItem.StudentAttendanceId > 0)
            {
                await SaveHandler(EditItem);
            }
        }
        private void HandleAttendanceChanged(decimal? newAttendanceValue)
        {
            // Example: with UnitsTotal 10, entering 7 sets UnitsAttended to 7 and UnitsAbsent to
            // 3. Entering 12 or -1 leaves both values unchanged and marks the edit invalid. A null
            // value passes the check and sets both values to null.
            if ((newAttendanceValue + (EditItem.MakeUpUnits = 0) > EditItem.UnitsTotal) || newAttendanceValue < 0)
            {
                _isValid = false;
                return;
            }
            _isValid = true;
            EditItem.UnitsAttended = newAttendanceValue;
            EditItem.UnitsAbsent = EditItem.UnitsTotal - EditItem.UnitsAttended;
            StateHasChanged();
        }
        private void HandleAbsenceChanged(decimal? newAbsenceeValue)
        {
            if ((newAbsenceeValue + (EditItem.MakeUpUnits = 0) > EditItem.UnitsTotal) || newAbsenceeValue < 0)
            {
                _isValid = false;
                return;
            }
            _isValid = true;
            EditItem.UnitsAbsent = newAbsenceeValue;

            // This mirrors HandleAttendanceChanged: an absence of 4 out of 10 units sets
            // UnitsAttended to 6.
            EditItem.UnitsAttended = EditItem.UnitsTotal - EditItem.UnitsAbsent;
            StateHasChanged();
        }
    }
}
