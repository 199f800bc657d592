// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.WebReportDesigner.Blazor;

public enum ToolboxAreaLayout
{
    List
}
