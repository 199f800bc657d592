/*
 * Defines a component whose render method adds nothing to the render tree.
 */
namespace WelreVio.Sis.WebApp.Shared;
public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
    }
}
