/*
 * Renders a portal tile that lists the announcements in the Data parameter, titled by looking up
 * SectionHeading in the shared localizer. Each item shows its name, then its body, then an
 * optional link labelled with the localized VIEW string. BodyFormat decides whether the body is
 * shown as escaped text or as decoded markup. A horizontal rule separates consecutive items,
 * driven by the firstItem flag, which each render resets before the loop and clears after every
 * item.
 */
using WelreVio.Sis.StudentPortal.SPA.Models;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Net.Http;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using System.Web;

namespace WelreVio.Sis.StudentPortal.SPA.Tiles
{
    public class Announcements : ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::WelreVio.Web.Shared.Student.Tiles.PortalTileComponent>(0);
            __builder.AddComponentParameter(1, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((string)(
                           _loc[SectionHeading]
            )));
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "home-widget");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "announcement-container");
                // The flag lives on the component and survives between renders, so it is reset
                // here on every render. Without the reset, a re-render would start with false and
                // put a rule above the first item. For three items, the check skips the rule once
                // and adds it twice, giving two rules.
                firstItem = true;
                   foreach (var a in Data.Items)
                    {
                        if (!firstItem)
                        {
                __builder2.AddMarkupContent(7, "<hr>");
                        }
                __builder2.OpenElement(8, "div");
                __builder2.AddAttribute(9, "class", "announcement ng-star-inserted");
                __builder2.OpenElement(10, "div");
                __builder2.AddAttribute(11, "class", "announcement-title");
                __builder2.AddContent(12, 
                                                   a.Name
                );
                __builder2.CloseElement();
                         // Only the exact code "T" renders Body as text, which Blazor escapes. Any
                         // other value, including null, takes the else branch: Body is
                         // HTML-decoded and the result is inserted as markup. An encoded value
                         // such as &lt;b&gt;Hi&lt;/b&gt; therefore appears as bold Hi.
                         if (a.BodyFormat == "T")
                        {
                __builder2.OpenElement(13, "div");
                __builder2.AddAttribute(14, "class", "announcement-content");
                __builder2.AddContent(15, 
                                                             a.Body
                );
                __builder2.CloseElement();
                        }
                        else
                        {
                __builder2.OpenElement(16, "div");
                __builder2.AddContent(17, (MarkupString)(
                                     HttpUtility.HtmlDecode(a.Body)
                ));
                __builder2.CloseElement();
                        }
                         // A null or empty URL skips the link block. Otherwise the link gets
                         // target _blank when OpenInNewWindow is set, and both branches label it
                         // with the localized VIEW string.
                         if (!string.IsNullOrEmpty(a.Url))
                        {
                __builder2.OpenElement(18, "div");
                __builder2.AddAttribute(19, "class", "announcement-content");
                             if (a.OpenInNewWindow)
                            {
                __builder2.OpenElement(20, "a");
                __builder2.AddAttribute(21, "target", "_blank");
                __builder2.AddAttribute(22, "href", 
                                                      a.Url
                );
                __builder2.AddContent(23, 
                                                                              _loc["VIEW"]
                );
                __builder2.CloseElement();
                            }
                            else
                            {
                __builder2.OpenElement(24, "a");
                __builder2.AddAttribute(25, "href", 
                                    a.Url
                );
                __builder2.AddContent(26, 
                                                          _loc["VIEW"]
                );
                __builder2.CloseElement();
                            }
                __builder2.CloseElement();
                        }
                __builder2.CloseElement();
                        firstItem = false; 
                    }
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }

    [Parameter] public string SectionHeading { get; set; } 
    [Inject] IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    /// <summary>
    /// Defaults to a freshly constructed model, so the first render does not dereference a null
    /// Data when the parent omits the parameter.
    /// </summary>
    [Parameter] public AnnouncementsModel Data { get; set; } = new AnnouncementsModel();
    /// <summary>
    /// Holds render-time state only: it is read and written inside the loop, and its value between
    /// renders is not relied on.
    /// </summary>
    private bool firstItem { get; set; } = true; 
    }
}
