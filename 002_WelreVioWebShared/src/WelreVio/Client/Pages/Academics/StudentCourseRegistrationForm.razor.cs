/*
 * Declares the values a parent component binds into this Blazor registration form through
 * attribute parameters.
 */
using WelreVio.Sis.WebApp;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Web.Shared.Academics;
using WelreVio.Web.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Client.Pages.Academics
{
    public partial class StudentCourseRegistrationForm
    {
        [Parameter]
        public int StudentId { get; set; }

        /// <summary>
        /// Nullable, so a parent may leave the term unset.
        /// </summary>
        [Parameter]
        public int? TermId { get; set; }

        [Parameter]
        public bool CompleteProfile { get; set; }

        /// <summary>
        /// Stays true unless a parent passes false explicitly.
        /// </summary>
        [Parameter]
        public bool ShowOutsideCourses { get; set; } = true;

        [Parameter]
        public int CampusId { get; set; }

        [Parameter]
        public string TermList { get; set; }
    }
}
