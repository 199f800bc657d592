/*
 * Supplies a student progress chart component with the shared string localizer, the only member
 * its code-behind defines.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;



namespace WelreVio.Web.Shared.Academics;

public partial class StudentProgressChart : ComponentBase
{

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

  
}
