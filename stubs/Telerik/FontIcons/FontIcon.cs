// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.FontIcons;

public enum FontIcon
{
    ArrowLeft,
    ArrowRight,
    ArrowRotateCw,
    Cancel,
    CaretAltExpand,
    ChartColumnStacked,
    ChevronRightOutline,
    CloseCircle,
    Download,
    Eye,
    FolderAdd,
    Grid,
    Layout,
    Pencil,
    Plus,
    Print,
    Redo,
    Save,
    Search,
    Trash,
    Undo,
    VisibilityOff,
    X
}
