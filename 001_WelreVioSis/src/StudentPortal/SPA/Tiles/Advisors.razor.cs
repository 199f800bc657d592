/*
 * Shows a student's advisors, loaded from the academics API and grouped under localized
 * advisement-area headings. OnInitializedAsync first builds the fixed list of areas and then
 * fetches the advisors for StudentId. BuildRenderTree draws each area that has advisors, with
 * primary advisors first and the rest by name. When AllowContactAdvisor is set, each name becomes
 * a button that goes to a contact page for that advisor. PrimaryAdvisorText adds the primary label
 * only when the student has more than one advisor.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Tiles
{
    public class Advisors: ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The card renders only when at least one advisor exists. On the first render, before
            // the fetch completes, _data is still the empty initial list, so nothing shows.
            if (_data.Any()) {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "pt-2");
            __builder.OpenComponent<global::Telerik.Blazor.Components.TelerikCard>(2);
            __builder.AddAttribute(3, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::Telerik.Blazor.Components.CardBody>(4);
            __builder2.AddComponentParameter(5, "Class", "index-card-body");
            __builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::WelreVio.Web.Shared.Student.Tiles.PortalTileComponent>(7);
                __builder3.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenElement(9, "div");
                    __builder4.AddAttribute(10, "class", "home-widget");
                    __builder4.OpenElement(11, "div");
                         // Areas appear in the fixed order of _advisementAreas, and an advisor
                         // whose AdvisementArea matches none of these codes is never shown.
                         foreach (var area in _advisementAreas) {
                             // Skipping areas with no matching advisor keeps an empty heading from
                             // appearing.
                             if (_data.Any(x => x.AdvisementArea == area.Code)) {
                __builder4.OpenElement(12, "h6");
                __builder4.AddAttribute(13, "class", "mt-1");
                __builder4.AddContent(14, 
                                                    $"{area.Name} {_loc["ADVISOR"]}"
                );
                __builder4.CloseElement();
                                 // Sorting descending on IsPrimary puts true before false, and
                                 // ThenBy orders the rest by name. For example, Smith (primary),
                                 // Baker and Adams show as Smith, Adams, Baker.
                                 foreach (var item in _data.Where(x => x.AdvisementArea == area.Code).OrderByDescending(x => x.IsPrimary).ThenBy(x => x.Name)) {
                __builder4.OpenElement(15, "span");
                __builder4.AddMarkupContent(16, "<i style=\"color: green; cursor: pointer\" class=\"fad fa-hands-helping\"></i>\r\n                                            ");
                __builder4.OpenElement(17, "span");
                                                 // With contact allowed, the name is a clickable
                                                 // button; otherwise it is plain text.
                                                 if (AllowContactAdvisor) {
                    __builder4.OpenElement(18, "button");
                    __builder4.AddAttribute(19, "class", "btn btn-link");
                    __builder4.AddAttribute(20, "style", "cursor: pointer; padding: 0; font-size: 15px;");
                    __builder4.AddAttribute(21, "title", 
                                                                                                                          _loc["CONTACT_ADVISOR"]
                    );
                    // The lambda captures the current item, so each button opens the contact page
                    // for its own advisor.
                    __builder4.AddAttribute(22, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                           () => HandleContactAdvisorClick(item)
                    ));
                    __builder4.AddAttribute(23, "target", "_viewer");
                    __builder4.AddContent(24, 
                                                       item.Name + " " + PrimaryAdvisorText(item.IsPrimary)
                    );
                    __builder4.CloseElement();
                }
                else
                {
                    // This is the same label as the button, with no click handler.
                    __builder4.AddContent(25, 
                                                item.Name + " " + PrimaryAdvisorText(item.IsPrimary)
                    );
                }
                __builder4.CloseElement();
                __builder4.CloseElement();
                __builder4.AddMarkupContent(26, "\r\n                                        <br>");
                                }
                            }
                        }
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            }
        }

    [Parameter]public int StudentId { get; set; }
    [Parameter] public bool AllowContactAdvisor { get; set; }

    [Inject] NavigationManager _navigationManager { get; set; }
    [Inject] IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    [Inject] IStudentsService _service { get; set; }

    private List<AdvisorListModel> _data = new List<AdvisorListModel>();

    /// <summary>
    /// Each Code must equal the AdvisementArea values the API returns for grouping to find any
    /// advisors.
    /// </summary>
    private List<SelectOptionModel> _advisementAreas { get; set; } = new List<SelectOptionModel>();
    
    private int AdvisorRoleId { get; set; } = 4; 

    protected override async Task OnInitializedAsync()
    {
        // The area list is built before the fetch, so the headings use the localizer's current
        // culture.
        _advisementAreas = new List<SelectOptionModel>
        {
            new SelectOptionModel { Name = _loc["ADMISSIONS"], Code = "admissions" },
            new SelectOptionModel { Name = _loc["ACADEMICS"], Code = "academics" },
            new SelectOptionModel { Name = _loc["CAREER_SERVICES"], Code = "career" },
            new SelectOptionModel { Name = _loc["FINANCIAL_AID"], Code = "financialaid" },
            new SelectOptionModel { Name = _loc["INTERNATIONAL"], Code = "international" },
            new SelectOptionModel { Name = _loc["STUDENT_ACCOUNTS"], Code = "account" }
        };
        // The request path is relative, so it depends on the base address of the client named
        // "AcademicsAPI".
        var client = _httpClientFactory.CreateClient("AcademicsAPI");
        using(client)
        {
            // For StudentId 42 this requests "Students/42/Advisors". The returned list replaces
            // the empty one, and the component renders again after initialization finishes.
            _data = await client.GetFromJsonAsync<List<AdvisorListModel>>($"Students/{StudentId}/Advisors");
        }
    }
    private string PrimaryAdvisorText(bool isPrimary)
    {
        var result = string.Empty;
        // The count is over all advisors, not per area. A student with one primary academic
        // advisor and one career advisor still sees the primary label, while a student with only
        // one advisor never does.
        if (isPrimary && _data.Count() > 1)
        {
            result = _loc["PRIMARY_P"];
        }

        return result;
    }
    private void HandleContactAdvisorClick(AdvisorListModel item) 
    {
        // The route carries the advisor's Id, not the student's.
        _navigationManager.NavigateTo($"/contactadvisor/{item.Id}");
    }
    }
}
