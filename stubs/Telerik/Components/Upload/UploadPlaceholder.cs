// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components.Upload;

// The project imports this namespace but uses nothing from it.
internal static class UploadPlaceholder
{
}
