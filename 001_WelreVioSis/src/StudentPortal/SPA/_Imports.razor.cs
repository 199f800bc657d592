/*
 * Renders nothing, because BuildRenderTree is empty, so using this component adds no output; the
 * file only lists namespace imports.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA
{
    public class _Imports : ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
    }
}
