/*
 * Handles a click on one offered section of a course in the registration form, moving it between
 * available, pending and scheduled. The method branches on whether the section is already pending,
 * whether the course status starts with "A", and whether another section of the same course is
 * scheduled or pending. It then updates the section's flags and CSS class, calls the schedule
 * helpers and the section service, and re-renders the form.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;
using System.Security.Claims;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourseRegistrationForm
    {
        private async Task CheckAvailableTcsSummaryInfo(TcsSummaryInfo item, StudentCourseModel studentCourse, bool isAudit)
        {
            // Hides prerequisites and section options, so both close after any click.
            showPrerequisites = false;
            studentCourse.ShowCourseSectionOptions = false;

            // Clicking a pending section again withdraws it and marks it available.
            if (item.IsPendingRegistration)
            {
                await RemoveTermCourseSectionFromSchedule(item.TermCourseSection);

                item.IsPendingRegistration = false;
                item.CssClass = "available-course-section";
                item.IsScheduled = false;
            }
            else
            {
                // A null status takes the else branch below.
                if (studentCourse.Status != null && studentCourse.Status.StartsWith("A"))
                {
                    // Finds the scheduled section of the same course in the filtered data; this is
                    // null if the course is not there.
                    var selectedOldItem = _filteredData.FirstOrDefault(w => w.CourseId == item.TermCourseSection.CourseId)?.AvailableTermCourseSections.FirstOrDefault(w => w.IsScheduled);

                    //change course section
                    if (selectedOldItem != null && selectedOldItem.TermCourseSection.Id != item.Id)
                    {
                        // A different section is already scheduled, so the old one is swapped for
                        // the clicked one.
                        await ChangeTermCourseSection(selectedOldItem, item, isAudit);
                    }
                    else
                    {
                        // The clicked section is the scheduled one, so it is unregistered and the
                        // course status is cleared.
                        item.IsPendingRegistration = false;
                        item.CssClass = "available-course-section";
                        studentCourse.Status = string.Empty;

                        await UnregisterTermCourseSectionFromSchedule(item.TermCourseSection);

                        item.IsScheduled = false;
                    }
                }
                else
                {
                    //deselect the previous selected course section
                    var oldItem = _filteredData.FirstOrDefault(w => w.CourseId == item.TermCourseSection.CourseId)?.AvailableTermCourseSections.FirstOrDefault(w => w.IsPendingRegistration);

                    // Any earlier pending section of this course is reset first, so at most one
                    // stays pending.
                    if (oldItem != null)
                    {
                        oldItem.CssClass = "available-course-section";
                        oldItem.IsPendingRegistration = false;

                        await RemoveTermCourseSectionFromSchedule(oldItem.TermCourseSection);
                    }

                    AddTermCourseSectionToSchedule(item.TermCourseSection, "PC");

                    item.CssClass = "pending-course-section";
                    item.IsPendingRegistration = true;

                    await _termCourseSectionService.SaveStudentSelectedCourse(item.TermCourseSection.Id, StudentId, isAudit, "", false, false);

                    item.IsScheduled = true;
                }
            }

            // Cleared on every path through the method.
            item.IsSelected = false;

            StateHasChanged();
        }
    }
}
