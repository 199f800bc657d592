/*
 * Routes /courseregistration to the shared StudentCourseRegistrationForm inside a div, flagged as
 * not coming from the admin portal.
 */
using WelreVio.Web.Shared.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/courseregistration")]
    public class CourseRegistration : ComponentBase
    {
        /// <summary>
        /// Fixed at -1 and never changed in this class, and it is the value the form receives as
        /// StudentId.
        /// </summary>
        private int StudentId { get; set; } = -1;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<StudentCourseRegistrationForm>(1);
            builder.AddComponentParameter(2, "RegistrationFromAdminPortal", false);
            builder.AddComponentParameter(3, "StudentId", StudentId);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
