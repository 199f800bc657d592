/*
 * Decides which routes the signed-in user may open and where to redirect when they may not. On its
 * first non-whitelisted check, RouteIsAuthorized loads the authorized menu items from the menu
 * service once and caches them, along with an upper-cased array of their navigate paths. The
 * GetFirstValid*Route and RouteIsReadonly methods read that cache, so they expect
 * RouteIsAuthorized to have run first. The component renders its child content inside a cascading
 * value of itself, so descendants can call these checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;

namespace WelreVio.Web.Shared.Framework;

public class RoutingAuthorizationComponent : ComponentBase
{
    [Inject]
    private IMenuService MenuService { get; set; }

    /// <summary>
    /// Acts as the cache flag: it stays null until the first non-whitelisted call to
    /// RouteIsAuthorized fills it.
    /// </summary>
    private List<NavMenuItem> _authorizedItems { get; set; }
    /// <summary>
    /// Upper-cased navigate paths of every authorized item and its children, matched against
    /// upper-cased routes.
    /// </summary>
    private string[] NavigableItems { get; set; }
    public List<NavMenuItem> AuthorizedItems
    {
        get
        {
            return _authorizedItems;
        }
    }
    public async Task<bool> RouteIsAuthorized(string route)
    {

        // Routes listed here are allowed without loading the menu cache.
        if (route == "" || route == "/" || route == "userprofile" || route == "login" || route == "messages" || route == "chat" || route == "navigation")
            return true;
        if (route == "/?")
            return true;
        if (route == "chat")
            return true;
        if (route == "setup")
            return true;
        if (route.StartsWith("settings/admin/hc"))
            return true;
        if (route.StartsWith("apiuser"))
            return true;
        if (route == "settings/config")
            return true;
        if (route.StartsWith("search"))
            return true;

        if (route.Contains("authentication"))
            return true;

        if (route.Contains("studentreports/reportselection"))
            return true;


        if (_authorizedItems == null)
        {
            // The four menu types are fetched one after another.
            var items = await MenuService.GetAuthorizedMenuItems(MenuType.Module);
            var configMenuItems = await MenuService.GetAuthorizedMenuItems(MenuType.Configuration);
            var studentMenuItems = await MenuService.GetAuthorizedMenuItems(MenuType.Student);
            var reportMenuItems = await MenuService.GetAuthorizedMenuItems(MenuType.Report);


            // The Module list returned by the service becomes the cache, and the other three lists
            // are appended to it.
            _authorizedItems = items;
            _authorizedItems.AddRange(configMenuItems);
            _authorizedItems.AddRange(studentMenuItems);
            _authorizedItems.AddRange(reportMenuItems);

            var list = new List<String>();
            foreach (var item in _authorizedItems)
            {
                list.AddRange(item.Children.Where(w => !string.IsNullOrEmpty(w.NavigatePath)).Select(s => s.NavigatePath.ToUpper()));
                if (!string.IsNullOrEmpty(item.NavigatePath))
                    list.Add(item.NavigatePath.ToUpper());
            }
            NavigableItems = list.ToArray();

        }
        // Any student page is allowed once at least one student tab is authorized. The tab itself
        // is picked later by GetFirstValidStudentRoute.
        if (route.ToUpper().StartsWith("STUDENTS/"))
        {

            if (NavigableItems.Any(navitem => navitem.StartsWith("/STUDENTS/0/")))
                return true;
        }
        var searchRoute = (route.StartsWith("/") ? route : "/" + route).ToUpper();
        // The match is a substring test, so a stored path also authorizes longer routes that
        // contain it.
        var isRouteAuthorized = NavigableItems.Any(navitem => searchRoute.Contains(navitem));

        if(!isRouteAuthorized)
        {
            //search route is authorized test after replacing the instucture number
            var op = searchRoute.Split("/");
            // Only the first numeric segment is swapped, because of the break. "terms/42/edit"
            // becomes "//TERMS/{INSTID}/EDIT", and the Contains test still matches a stored
            // "/TERMS/{INSTID}/EDIT".
            for(int i=0; i<op.Length; i++)
            {
                if(Int32.TryParse(op[i], out var intVal))
                {
                    op[i] = "{INSTID}";
                    break;
                }
                
            }

            searchRoute = "/" + string.Join("/", op);
            isRouteAuthorized = NavigableItems.Any(navitem => searchRoute.Contains(navitem));


        }
        return isRouteAuthorized;

    }
    /// <summary>
    /// Menu types other than Student, Report and Configuration fall back to the site root.
    /// </summary>
    public string GetFirstValidRoute(string route, MenuType menuType)
    {
        switch (menuType)
        {
            case MenuType.Student:
                return GetFirstValidStudentRoute(route);
            case MenuType.Report:
                return GetFirstValidReportRoute(route);
            case MenuType.Configuration:
                return GetFirstValidConfigurationRoute(route);
            default:
                return "/";
        }


    }
    public string GetFirstValidReportRoute(string route)
    {


        var splitRoute = route.Split('/');
        // For "/reportingtools/gradebook?x=1" the segments are "", "reportingtools" and
        // "gradebook?x=1". The segment after "reportingtools" is checked with its query string
        // removed, as "/REPORTINGTOOLS/GRADEBOOK".
        var idx = Array.IndexOf(splitRoute, splitRoute.FirstOrDefault(x => x.Contains("reportingtools")));

        var nextPathSegment = string.Empty;
        if (idx != -1 && idx + 1 < splitRoute.Length)
        {
            nextPathSegment = splitRoute[idx + 1];
        }
        if (string.IsNullOrEmpty(nextPathSegment))
            return "/reportingtools";

        if (nextPathSegment.Contains("?"))
            nextPathSegment = nextPathSegment.Substring(0, nextPathSegment.IndexOf("?"));
        if (NavigableItems.Contains($"/REPORTINGTOOLS/{nextPathSegment.ToUpper()}"))
            return route;


        return "/reportingtools";

    }
    public string GetFirstValidConfigurationRoute(string route)
    {

        var splitRoute = route.Split('/');

        // Only an exact case-insensitive match keeps the route; anything else goes to the
        // configuration landing page.
        if (NavigableItems.Contains(route.ToUpper()))
            return route;
        return "/settings/config";

    }
    public string GetFirstValidStudentRoute(string studentRoute)
    {
        var splitRoute = studentRoute.Split('/');

        var idx = Array.IndexOf(splitRoute, splitRoute.FirstOrDefault(x => x.Contains("students")));

        var nextPathSegment = string.Empty;
        // The tab segment sits two places after "students", past the id. For "/students/5/grades"
        // that is "grades".
        if (idx != -1 && idx + 2 < splitRoute.Length)
        {
            nextPathSegment = splitRoute[idx + 2];
        }
        // A route ending in "/" (for example "/students/5/") gets "summary" appended, so the
        // default tab is tried.
        if (string.IsNullOrEmpty(nextPathSegment))
        {
            nextPathSegment = "summary";//default page
            studentRoute += "summary";
        }

        if (NavigableItems.Contains($"/STUDENTS/0/{nextPathSegment.ToUpper()}"))
            return studentRoute;

        //get the first valid id in the path.
        var validAuthPath = NavigableItems.FirstOrDefault(w => w.StartsWith($"/STUDENTS/0"));
        if (validAuthPath == null)
            return "/";
        var replacement = validAuthPath.Substring(validAuthPath.LastIndexOf("/") + 1);

        return studentRoute.Replace(nextPathSegment, replacement.ToLower());
    }
    public string GetFirstValidGraduateRoute(string graduateRoute)
    {
        // Only the last segment after the final '/' is treated as the page name.
        var pathSegment = graduateRoute.Substring(graduateRoute.LastIndexOf('/') + 1);

        if (string.IsNullOrEmpty(pathSegment))
        {
            pathSegment = "summary";//default page
            graduateRoute += "summary";
        }

        if (NavigableItems.Contains($"/CAREERSERVICES/GRADUATES/0/{pathSegment.ToUpper()}"))
            return graduateRoute;

        //get the first valid id in the path.
        var validAuthPath = NavigableItems.FirstOrDefault(w => w.StartsWith($"/GRADUATES/0"));
        if (validAuthPath == null)
            return "/";
        var replacement = validAuthPath.Substring(validAuthPath.LastIndexOf("/") + 1);

        return graduateRoute.Replace(pathSegment, replacement.ToLower());
    }
    public bool RouteIsReadonly(string route)
    {
        var ret = new List<string>();
        var routeName = route;
        // For "/settings/config/a/b/c", skipping three segments and taking two gives "a/b".
        if (route.Contains("settings/config/"))
        {
            var splittedStr = route.Split("/").Skip(3).Take(2);
            routeName = string.Join("/", splittedStr);
        }
        // For "students/5/grades" this gives "/STUDENTS/0/GRADES", the form student tabs are
        // stored in.
        if (route.StartsWith("students/"))
        {
            var splittedStr = route.Split("/").Skip(2).Take(1).FirstOrDefault()?.ToUpper();
            if (!string.IsNullOrEmpty(splittedStr))
                routeName = $"/STUDENTS/0/{splittedStr}";
        }
        // Only child items flagged read-only are collected. With no cache loaded, the result is
        // always false.
        if (_authorizedItems != null)
        {
            foreach (var item in _authorizedItems)
            {
                ret.AddRange(item.Children.Where(w => !string.IsNullOrEmpty(w.NavigatePath) && w.IsReadonly).Select(s => s.NavigatePath.ToUpper()));
            }
        }
        // Matches in either direction, so a stored path inside the route, or the route inside a
        // stored path, both count as read-only.
        return ret.Any(item => routeName.ToUpper().Contains(item) || item.ToUpper().Contains(routeName.ToUpper()));
    }
    /// <summary>
    /// Wraps the child content in a CascadingValue holding this instance, so nested components can
    /// receive it as a cascading parameter. The sequence numbers are fixed constants, as the render
    /// tree diffing requires.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<RoutingAuthorizationComponent>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(3, ChildContent);
        }));
        __builder.CloseComponent();
    }
    [Parameter]
    public RenderFragment? ChildContent { get; set; }

}
