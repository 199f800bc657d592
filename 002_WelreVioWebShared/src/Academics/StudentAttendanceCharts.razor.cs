/*
 * Builds attendance pie-chart data for one student: one chart per course section the student is
 * registered in, plus one chart for the whole enrollment. OnInitializedAsync loads the student's
 * attendance records and registered courses once, then RefreshChartsData turns them into
 * per-course slices in _courseChartData. It then adds those slices up across courses into
 * _enrollmentChartData. When _includeUnrecorded is set, each course also gets an Unrecorded slice,
 * which needs the section's meeting calendar from the term course section service.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;


namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentAttendanceCharts
    {
        /// <summary>
        /// Read only in OnInitializedAsync, so a later change to this parameter does not reload the
        /// data.
        /// </summary>
        [Parameter]
        public int StudentId { get; set; }
        /// <summary>
        /// Adds an Unrecorded slice and an extra service call per course; RefreshChartsData must
        /// run again for a change to take effect.
        /// </summary>
        private bool _includeUnrecorded { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        [Inject]
        private IUserProfileService _userProfileService { get; set; }
        [Inject]
        private IStudentsService _studentService { get; set; }
        [Inject]
        private IInstitutionsService _institutionService { get; set; }
        [Inject]
        private ITermCourseSectionsService _termCourseSectionService { get; set; }
        
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        
        /// <summary>
        /// Attendance records for the student, matched to courses by StudentTermCourseSectionId.
        /// </summary>
        private List<StudentAttendanceModel> _data = new List<StudentAttendanceModel>();
        private List<StudentTermModel> _studentTerms = new List<StudentTermModel>();

        /// <summary>
        /// Rebuilt from scratch on every RefreshChartsData call.
        /// </summary>
        private List<AttendanceChartModelData> _enrollmentChartData { get; set; } = new List<AttendanceChartModelData>();
        private List<StudentCourseModel> _studentCourses { get; set; } = new List<StudentCourseModel>();
        private Dictionary<string, List<AttendanceChartModelData>> _courseChartData { get; set; } = new Dictionary<string, List<AttendanceChartModelData>>();

        /// <summary>
        /// These labels name the slices and are also how the enrollment totals find each slice
        /// again, so they must stay distinct.
        /// </summary>
        private const string UnrecordedTime = "Unrecorded";
        private const string AttendedTime = "Attended";
        private const string AbsentTime = "Absent";

        protected override async Task OnInitializedAsync()
        {
            // Both lists must be loaded before RefreshChartsData, which reads them and fetches
            // nothing but calendars.
            _data = await _studentService.GetAttendanceListAsync(this.StudentId);
            var existingStudentCourses =  await _studentService.GetCourseListAsync(StudentId, false);
            // Courses with no RegisteredTermId never appear in any chart or total.
            _studentCourses = existingStudentCourses.Where(w => w.RegisteredTermId != null).ToList();
            await RefreshChartsData();
        }

        private async Task RefreshChartsData()
        {
            _enrollmentChartData = new List<AttendanceChartModelData>();
            _courseChartData = new Dictionary<string, List<AttendanceChartModelData>>();
            // Skipping courses without a section keeps the int cast on TermCourseSectionId below
            // from failing on null.
            foreach (var studentCourse in _studentCourses.Where(w => w.TermCourseSectionId != null))
            {
                var ccd = new List<AttendanceChartModelData>();
                // First, get our attended/absent numbers
                // Attended is where StudentCourse.StudentTermCourseSectionId === to StudentAttendance.StudentTermCourseSectionId and the UnitsAttended is > 0
                var attended = _data.Count(w => w.StudentTermCourseSectionId == studentCourse.StudentTermCourseSectionId  && w.UnitsAttended > 0);
                // Absent is where StudentCourse.StudentTermCourseSectionId equals the StudentAttendance.StudentTermCourseSectionId and UnitsAttended = 0 and the UnitsAbsent > 0
                var absent = _data.Count(w => w.StudentTermCourseSectionId == studentCourse.StudentTermCourseSectionId && w.UnitsAttended == 0 && w.UnitsAbsent > 0);
                
                // To do this, we have to query the term course section meeting 
                
                int unrecorded = 0;
                // Two awaited calls per course, made only when unrecorded time is wanted.
                if (_includeUnrecorded)
                {
                    var tcs = await _termCourseSectionService.GetAsync((int)studentCourse.TermCourseSectionId);
                    var cal = await tcs.BuildCalendar();
                    var allMeetingTimesCt = cal.MeetingTimes.Count;
                    // Example: 6 calendar meetings, 3 attended and 1 absent records give 2
                    // unrecorded.
                    unrecorded = allMeetingTimesCt - attended - absent;
                    // More records than meetings would give a negative count, so it is floored at
                    // zero.
                    if (unrecorded < 0)
                    {
                        unrecorded = 0;
                    }
                    ccd.Add(new AttendanceChartModelData { Color = "#488cfe", Source = UnrecordedTime, Count = unrecorded});
                }

                // A record with both units attended and units absent counts as attended only,
                // because absent requires UnitsAttended == 0.
                ccd.Add(new AttendanceChartModelData { Color = "#60d4ac", Source = AttendedTime, Count = attended });
                ccd.Add(new AttendanceChartModelData { Color = "#8c6ace", Source = AbsentTime, Count = absent});
                        
                // Now, tally the percentage
                var totalMeetingCount = ccd.Sum(s => s.Count);
                // With no counts at all, every slice keeps Percentage 0 instead of dividing by
                // zero. Example: counts 2, 3 and 1 give 2/6, 3/6 and 1/6.
                if (totalMeetingCount > 0)
                {
                    // Calculate the actual percentage
                    foreach (var c in ccd) 
                    {
                        c.Percentage = (double)c.Count / totalMeetingCount;
                    }
                }
                // Course names become dictionary keys and chart titles. A course taken again, such
                // as a retake in another term, gets its term name beside the course name.
                if (!_courseChartData.TryAdd(studentCourse.CourseName, ccd))
                    _courseChartData.Add($"{studentCourse.CourseName} ({studentCourse.TermName})", ccd);
            }
            
            // Totals come from the per-course slices, so courses stored under the name-plus-term
            // key are counted too.
            var unrecordedCt = 0;
            var attendedCt = _courseChartData.Sum(s => s.Value.Where(w => w.Source == AttendedTime).Sum(s2 => s2.Count));
            var absentCt = _courseChartData.Sum(s => s.Value.Where(w => w.Source == AbsentTime).Sum(s2 => s2.Count));
            // Without unrecorded time, the total is attended plus absent. Example: 8 attended and
            // 2 absent give 0.8 and 0.2.
            var totalCt = attendedCt + absentCt;

            double percentage = 0;
            if (_includeUnrecorded)
            {
                unrecordedCt = _courseChartData.Sum(s => s.Value.Where(w => w.Source == UnrecordedTime).Sum(s2 => s2.Count));
                // Unrecorded meetings widen the denominator, so attended and absent shares shrink
                // when it is included.
                totalCt = unrecordedCt + attendedCt + absentCt;
                if (totalCt > 0)
                {
                    percentage = (double)unrecordedCt / totalCt;
                }
                _enrollmentChartData.Add(new AttendanceChartModelData { Color = "#488cfe", Source = UnrecordedTime, Percentage = percentage, Count = unrecordedCt });
            }

            // percentage is reused between slices; it is only overwritten when totalCt > 0, and
            // when totalCt is 0 every slice's value stays 0.
            if (totalCt > 0)
            {
                percentage = (double)attendedCt / totalCt;
            }
            _enrollmentChartData.Add(new AttendanceChartModelData { Color = "#60d4ac", Source = AttendedTime, Percentage = percentage, Count = attendedCt });
            
            if (totalCt > 0)
            {
                percentage = (double)absentCt / totalCt;
            }
            _enrollmentChartData.Add(new AttendanceChartModelData { Color = "#8c6ace", Source = AbsentTime, Percentage = percentage, Count = absentCt });
        }

        /// <summary>
        /// One slice of a pie chart: its label, its fixed color, its raw count and its share of the
        /// chart's total as a 0–1 fraction.
        /// </summary>
        private class AttendanceChartModelData
        {
            public string Source { get; set; }
            public double Percentage { get; set; }
            public string Color { get; set; }
            public int Count { get; set; }
        }
    }
}
