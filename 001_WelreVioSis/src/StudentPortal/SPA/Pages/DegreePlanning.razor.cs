/*
 * Routes /degreeplanning to DegreePlanningComponent, forwarding its id parameter.
 */
using WelreVio.Web.Shared.Student;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/degreeplanning")]
    public class DegreePlanning : ComponentBase
    {
        [Parameter]
        public int id { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DegreePlanningComponent>(0);
            builder.AddComponentParameter(1, "id", id);
            builder.CloseComponent();
        }
    }
}
