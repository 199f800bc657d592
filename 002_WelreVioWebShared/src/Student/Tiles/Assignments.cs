/*
 * Renders an assignments tile listing four due items, each with a title, a localized due-by label
 * followed by a fixed date, and a short description. All content is built in BuildRenderTree, with
 * no parameters, state or lifecycle methods, so every render produces the same tree apart from
 * localized text. The injected localizer supplies the tile title and the due-by labels.
 */
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net.Http;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public class Assignments : ComponentBase
    {
        /// <summary>
        /// A home-widget div wraps an announcement-container, which holds one announcement div per
        /// item. Each item's title and description are raw markup, while its due-by line mixes a
        /// localized label with literal date text.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PortalTileComponent>(0);
        // The explicit string cast takes the LocalizedString value, which falls back to the key
        // when no resource matches.
        __builder.AddComponentParameter(1, "Title", (string) _loc["ASSIGNMENTS"]);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment) (__builder2 =>
        {
          __builder2.OpenElement(3, "div");
          __builder2.AddAttribute(4, "class", "home-widget");
          __builder2.OpenElement(5, "div");
          __builder2.AddAttribute(6, "class", "announcement-container");
          __builder2.OpenElement(7, "div");
          __builder2.AddAttribute(8, "class", "announcement");
          // AddMarkupContent inserts the string as HTML without encoding, so the icon and title
          // tags render as elements; AddContent, used for the label, encodes its text instead.
          __builder2.AddMarkupContent(9, "<div class=\"announcement-title\"><i style=\"color: red;\" title=\"Due today!\" class=\"fad fa-2x fa-alarm-clock\"></i> Pharmacology 201  </div>\n                ");
          __builder2.OpenElement(10, "div");
          __builder2.AddAttribute(11, "class", "announcement-date");
          // DUE_BY is looked up once per item, and the date string that follows starts with a
          // space because the label carries none.
          __builder2.AddContent(12, (string) _loc["DUE_BY"]);
          __builder2.AddContent(13, " Mar 11, 2022 - 11:59pm");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(14, "\n                ");
          // Each description shares a markup chunk with an hr, so every item, the last included,
          // ends with a horizontal rule.
          __builder2.AddMarkupContent(15, "<div class=\"announcement-content\">Deliver Pharma industry effects essay.</div>\n                <hr>");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(16, "\n            ");
          __builder2.OpenElement(17, "div");
          __builder2.AddAttribute(18, "class", "announcement");
          // Only the first two items carry the red alarm icon, and their tooltips tell "due today"
          // apart from "due soon".
          __builder2.AddMarkupContent(19, "<div class=\"announcement-title\"><i style=\"color: red;\" title=\"Due soon!\" class=\"fad fa-2x fa-alarm-clock\"></i> Economics Worksheet #12  </div>\n                ");
          __builder2.OpenElement(20, "div");
          __builder2.AddAttribute(21, "class", "announcement-date");
          __builder2.AddContent(22, (string) _loc["DUE_BY"]);
          __builder2.AddContent(23, " Mar 14, 2022 - 5:00pm");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(24, "\n                ");
          __builder2.AddMarkupContent(25, "<div class=\"announcement-content\">Complete the worksheet on-line.</div>\n                <hr>");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(26, "\n            ");
          __builder2.OpenElement(27, "div");
          __builder2.AddAttribute(28, "class", "announcement");
          // Titles from this item on have no icon, only plain text.
          __builder2.AddMarkupContent(29, "<div class=\"announcement-title\">Management Chapter 4 assignment</div>\n                ");
          __builder2.OpenElement(30, "div");
          __builder2.AddAttribute(31, "class", "announcement-date");
          __builder2.AddContent(32, (string) _loc["DUE_BY"]);
          __builder2.AddContent(33, " Apr 14, 2022 - 11:59pm");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(34, "\n                ");
          __builder2.AddMarkupContent(35, "<div class=\"announcement-content\">Participate in ethics code forum.</div>\n                <hr>");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(36, "\n            ");
          // The fourth and last item follows the same title, date and description pattern as the
          // three before it.
          __builder2.OpenElement(37, "div");
          __builder2.AddAttribute(38, "class", "announcement");
          __builder2.AddMarkupContent(39, "<div class=\"announcement-title\">Finance Banking Exam</div>\n                ");
          __builder2.OpenElement(40, "div");
          __builder2.AddAttribute(41, "class", "announcement-date");
          __builder2.AddContent(42, (string) _loc["DUE_BY"]);
          __builder2.AddContent(43, " May 12, 2022 - 2:00pm");
          __builder2.CloseElement();
          __builder2.AddMarkupContent(44, "\n                ");
          __builder2.AddMarkupContent(45, "<div class=\"announcement-content\">Banking final exam.</div>\n                <hr>");
          __builder2.CloseElement();
          // Closes the announcement container and then the home-widget div, in that order,
          // balancing the two opens at the start of the fragment.
          __builder2.CloseElement();
          __builder2.CloseElement();
        }));
        __builder.CloseComponent();
    }

    /// <summary>
    /// Inject properties are assigned by the framework when the component is created, before any
    /// render reads them, even though they are declared after BuildRenderTree.
    /// </summary>
    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
  }
}
