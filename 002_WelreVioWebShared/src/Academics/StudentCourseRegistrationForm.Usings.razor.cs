#region using
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Text.Json;
using System.Timers;
using Telerik.Blazor.Components;
using Telerik.DataSource;
#endregion

namespace WelreVio.Web.Shared.Academics
{
	public partial class StudentCourseRegistrationForm : ComponentBase
	{
	}
}
