/*
 * Holds the state behind a help panel: which help page is shown, whether the panel is normal or
 * enlarged, and whether the about dialog and video are visible. Most methods change fields and
 * call StateHasChanged so the markup re-renders.
 */
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework;

#pragma warning disable RCS1032
#pragma warning disable S1118
public partial class HelpComponent
{
  private bool _aboutDialogVisible { get; set; }
  private bool _videoVisible { get; set; }

  [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }

  private string helpclass { get; set; } = "help_area";
  private string helpicon { get; set; } = "arrow-chevron-up";

  private string _helpSource { get; set; } = "Help.html?q=home/dashboard";
  private string _helpVideoSource { get; set; } = string.Empty;

  public void SetHelpSource(string helpSource)
  {
    string[] origParts = helpSource.Split("/");
    // Each all-digit segment becomes "0", so "orders/125/edit" turns into "orders/0/edit" and
    // every record id shares one help page.
    for (int i = 0; i < origParts.Length; i++)
      if (int.TryParse(origParts[i], out int _)) origParts[i] = "0";
    _helpSource = string.Join("/", origParts);

    StateHasChanged();
  }

  public void Small()
  {
    helpclass = "help_area";
    // Unlike ToggleHeight, which pairs the normal class with the up icon, this pairs it with the
    // down icon.
    helpicon = "arrow-chevron-down";

    StateHasChanged();
  }

  public void ToggleHeight()
  {
    if (helpclass == "help_area") { helpclass = "big-help_area"; helpicon = "arrow-chevron-down"; }
    else { helpclass = "help_area"; helpicon = "arrow-chevron-up"; }
    StateHasChanged();
  }

  private string _buildInfo { get; set; } = "";
  private string _appVersion { get; set; }
  private string _clrVersion { get; set; }
  private void ShowAbout()
  {
    _buildInfo = (QuasaLix.Constants.CompilationTimestampUtc.ToString("yyyy.MM.dd.HHmm") ?? "");
    _clrVersion = typeof(string).Assembly!.GetName()!.Version!.ToString();

    // This flips the height rather than setting a size, so a panel that is already enlarged
    // shrinks.
    ToggleHeight();
    _aboutDialogVisible = true;
  }

  private void ToggleVideo()
  {
    _videoVisible = !_videoVisible;
  }
}
