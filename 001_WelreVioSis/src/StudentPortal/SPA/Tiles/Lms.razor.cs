/*
 * Renders an online-learning tile with one sign-in entry per integration preference that passes
 * three filters. A preference must be enabled, must have a SHOW_IN_STUDENT_PORTAL custom field
 * equal to "True", and must have a non-empty "Front End URL" field. Each preference that passes
 * shows its name as a heading, followed by a "Sign in to" line whose link text is also the name
 * and whose target is that URL.
 */
using WelreVio.Sis.StudentPortal.SPA.Models;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Linq;
using System.Net.Http;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Tiles
{
    public class Lms : ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::WelreVio.Web.Shared.Student.Tiles.PortalTileComponent>(0);
            __builder.AddComponentParameter(1, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((string)(
                           _loc["ONLINE_LEARNING"]
            )));
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "home-widget");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "announcement-container");
                   // Settings has no default, so it must be set before rendering. Both
                   // custom-field checks use ordinal string equality, so a value of "true" or a
                   // field named "Show_In_Student_Portal" does not match, and that integration is
                   // skipped. For example, an enabled preference with SHOW_IN_STUDENT_PORTAL set
                   // to "True" and a non-empty Front End URL produces exactly one entry.
                   foreach (var a in Settings.IntegrationPreferences.Where(x => x.IsEnabled))
                    {
                        if (a.CustomFields.Any(x => x.FieldName == "SHOW_IN_STUDENT_PORTAL" && x.FieldValue == "True"))
                        {
                            if(a.CustomFields.Any(x => x.FieldName == "Front End URL" && !string.IsNullOrEmpty(x.FieldValue)))
                            {
                __builder2.OpenElement(7, "div");
                __builder2.AddAttribute(8, "class", "announcement ng-star-inserted");
                __builder2.OpenElement(9, "div");
                __builder2.AddAttribute(10, "class", "announcement-title");
                __builder2.AddContent(11, 
                                                   a.Name
                );
                __builder2.CloseElement();
                // Adds only whitespace between the title and content divs and has no effect on
                // which entries appear.
                __builder2.AddMarkupContent(12, "\r\n                        ");
                __builder2.OpenElement(13, "div");
                __builder2.AddAttribute(14, "class", "announcement-content");
                __builder2.AddContent(15, "Sign in to ");
                __builder2.OpenElement(16, "a");
                // The Any check above guarantees that a field with this name exists, so
                // FirstOrDefault does not return null here. If several fields share the name, the
                // first one's value becomes the href.
                __builder2.AddAttribute(17, "href", 
                                           a.CustomFields.FirstOrDefault(x => x.FieldName == "Front End URL").FieldValue
                );
                __builder2.AddContent(18, 
                                                                                                                                          a.Name
                );
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.CloseElement();
                            }
                        }
                    }
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }

    [Parameter] public IntegrationSectionModel Settings { get; set; }
    [Inject] IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    }
}
