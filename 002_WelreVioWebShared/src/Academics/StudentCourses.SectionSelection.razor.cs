/*
 * Handles a click on one course-section option of a student course, moving the section between
 * pending, scheduled and unscheduled states. Item_Selected takes one of three paths: drop a
 * section already pending, change or unregister a section when the course status starts with "A",
 * or make the clicked section the course's pending choice. In every path it updates the section's
 * flags and CSS class, then clears IsSelected and calls StateHasChanged so the view redraws.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses : ComponentBase
    {
        /// <summary>
        /// Menu entry that can nest, since Items holds further MenuItem children.
        /// </summary>
        private class MenuItem
        {
            public string Text { get; set; }
            public bool Disabled { get; set; } = false;
            public bool Separator { get; set; } = false;
            public string Icon { get; set; }
            public IEnumerable<MenuItem> Items { get; set; }
            public string Action { get; set; }
        }

        private async Task Item_Selected(TcsSummaryInfo item, StudentCourseModel studentCourse, bool isAudit)
        {
            // The options list closes first, whichever path follows.
            studentCourse.ShowCourseSectionOptions = false;

            if (item.IsPendingRegistration)
            {
                await RemoveTermCourseSectionFromSchedule(item.TermCourseSection);
                item.IsPendingRegistration = false;
                item.CssClass = "available-course-section";
                item.IsScheduled = false;
            }
            else if (studentCourse.Status != null && studentCourse.Status.StartsWith("A"))
            {
                // The course is looked up in _filteredData by CourseId, so the scheduled section
                // found may differ from the one clicked.
                var currentStudentCourse = _filteredData.FirstOrDefault(w => w.CourseId == item.TermCourseSection.CourseId);
                var availableCourseSection = currentStudentCourse?.AvailableTermCourseSections.FirstOrDefault(w => w.IsScheduled);
                // Picking a different section swaps to it; picking the section already scheduled,
                // or finding none scheduled, unregisters the clicked one instead.
                if (availableCourseSection != null && availableCourseSection.TermCourseSection.Id != item.Id)
                {
                    await ChangeTermCourseSection(availableCourseSection, item, isAudit);
                }
                else
                {
                    item.IsPendingRegistration = false;
                    item.CssClass = "available-course-section";
                    studentCourse.Status = String.Empty;
                    await UnregisterTermCourseSectionFromSchedule(item.TermCourseSection);
                    item.IsScheduled = false;
                }
            }
            else
            {
                // The first pending section of the same course is reset and removed before the new
                // one is added.
                var currentStudentCourse = _filteredData.FirstOrDefault(w => w.CourseId == item.TermCourseSection.CourseId);
                var registeredCourseSection = currentStudentCourse?.AvailableTermCourseSections.FirstOrDefault(w => w.IsPendingRegistration);
                if (registeredCourseSection != null)
                {
                    registeredCourseSection.CssClass = "available-course-section";
                    registeredCourseSection.IsPendingRegistration = false;
                    await RemoveTermCourseSectionFromSchedule(registeredCourseSection.TermCourseSection);
                }
                AddTermCourseSectionToSchedule(item.TermCourseSection, "PC");
                item.CssClass = "pending-course-section";
                item.IsPendingRegistration = true;
                // The choice is saved through the service only after the local schedule and flags
                // are updated.
                await _termCourseSectionService.SaveStudentSelectedCourse(item.TermCourseSection.Id, StudentId, isAudit);
                item.IsScheduled = true;
            }
            item.IsSelected = false;
            StateHasChanged();
        }
    }
}
