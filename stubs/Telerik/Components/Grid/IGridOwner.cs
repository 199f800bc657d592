// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

internal interface IGridOwner
{
    void Register(ComponentBase part);
    void Unregister(ComponentBase part);
    Task CommandAsync(string command, object item);
    Task SearchAsync(string text, IList<string> fields);
}
