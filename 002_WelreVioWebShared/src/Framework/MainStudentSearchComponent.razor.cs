/*
 * A panel pinned to the bottom-right corner collapses to a 35px bar and expands to a 650px pane
 * that lists students to pick from. The render tree is built by hand: BuildRenderTree draws the
 * toolbar, then, only when expanded, either the settings card or the student list, chosen by
 * showSettings. The fields are shared state: searchclass is both a CSS class and the expanded
 * flag, studentsOption (1 or 2) picks recent students or members of selectedStudentGroup, and
 * closeOnSelect decides whether picking a student collapses the panel. Event handlers change these
 * fields, and Blazor re-renders after each handler.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework
{
    public class MainStudentSearchComponent : ComponentBase
    {
        /// <summary>
        /// Used by both the settings view and the student list, so switching between them keeps the
        /// same scrollable height inside the expanded pane.
        /// </summary>
        private const string PanelStyle = "height: 615px; background-color: white; overflow-y: auto;";

        /// <summary>
        /// Emitted after the panel on every render. search_area and big-search_area are the only
        /// two values searchclass switches between; each sets top to 100vh minus its own height, so
        /// the bottom edge stays at the bottom of the viewport.
        /// </summary>
        private const string SearchAreaStyles = "<style>\n    .box {\n        position: relative;\n        z-index: 99999999;\n    }\n\n    .search_area {\n        border-top-left-radius: 5px;\n        color: black;\n        width: 300px;\n        position: fixed;\n        top: calc(100vh - 35px);\n        right: 0;\n        background-color: whitesmoke;\n        border: 1px solid silver;\n        z-index: 99999999;\n        height: 35px;\n        font-weight: bolder;\n    }\n\n    .big-search_area {\n        border-top-left-radius: 5px;\n        color: black;\n        width: 300px;\n        position: fixed;\n        top: calc(100vh - 650px);\n        right: 0;\n        background-color: whitesmoke;\n        border: 1px solid silver;\n        z-index: 99999999;\n        height: 650px;\n        font-weight: bolder;\n    }\n\n    .dark-blue-icon {\n        color: blue;\n    }\n\n    .blue-icon {\n        color: #2eb5f0;\n    }\n\n</style>";

        [Inject]
        private IStudentGroupsService _studentGroupService { get; set; } = default!;
        [Inject]
        private IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Starts empty, but OnParametersSet sets it to "search_area" before the first render, so
        /// the panel first appears collapsed.
        /// </summary>
        private string searchclass { get; set; } = "";
        /// <summary>
        /// Kept in step with searchclass: "arrow-chevron-up" when collapsed and
        /// "arrow-chevron-down" when expanded.
        /// </summary>
        private string searchicon { get; set; } = "";

        /// <summary>
        /// When true, HandleStudentSelected collapses the panel after a pick. The settings checkbox
        /// and the thumbtack icon both change it.
        /// </summary>
        private bool closeOnSelect { get; set; } = true;
        private bool showSettings { get; set; }
        /// <summary>
        /// Extra icon class that mirrors closeOnSelect: "fa-rotate-90" while it is true, empty
        /// otherwise. The initial values already agree, and SetThumbtackOrientation keeps them in
        /// step.
        /// </summary>
        private string tackRotate { get; set; } = "fa-rotate-90";

        private List<SelectOptionModel> studentsOptions { get; set; } = new List<SelectOptionModel>();
        /// <summary>
        /// Holds the Id of the chosen option. The render and handler code tests the literal values
        /// 1 (recent students) and 2 (group members).
        /// </summary>
        private int studentsOption { get; set; } = 1;

        /// <summary>
        /// Empty until the user chooses option 2, when HandleStudentsOptionChange loads it from the
        /// service.
        /// </summary>
        private List<StudentGroupListModel> studentGroupsList { get; set; } = new List<StudentGroupListModel>();
        /// <summary>
        /// Starts as an empty model rather than null, so reading its Id and Name before any group
        /// is chosen does not fail.
        /// </summary>
        private StudentGroupListModel selectedStudentGroup { get; set; } = new StudentGroupListModel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // "Expanded" is read off the CSS class rather than kept in a separate flag, so
            // ToggleHeight only has to swap the class.
            bool expanded = searchclass == "big-search_area";

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "box");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", searchclass);
            RenderToolbar(builder, expanded);
            // The body exists only while expanded; collapsed, the panel is just the toolbar bar.
            if (expanded)
            {
                builder.OpenElement(4, "div");
                if (showSettings)
                {
                    RenderSettings(builder);
                }
                else
                {
                    RenderStudentList(builder);
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(5, SearchAreaStyles);
        }

        /// <summary>
        /// The title span is always drawn and toggles the panel size on click. The thumbtack and
        /// the settings cog appear only when expanded, one before and one after the title.
        /// </summary>
        private void RenderToolbar(RenderTreeBuilder builder, bool expanded)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "style", "padding-top: 1rem; padding: 0.5rem;");
            if (expanded)
            {
                builder.OpenElement(12, "span");
                // Clicking the thumbtack flips closeOnSelect directly, which has the same effect
                // as the settings checkbox.
                builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleThumbtackToggle));
                builder.AddAttribute(14, "style", "cursor: pointer; float: right;");
                builder.OpenElement(15, "i");
                builder.AddAttribute(16, "class", "fas fa-thumbtack dark-blue-icon " + tackRotate);
                builder.CloseElement();
                builder.AddContent(17, "  \u00A0  ");
                builder.CloseElement();
            }

            builder.OpenElement(18, "span");
            builder.AddAttribute(19, "style", "cursor: pointer;");
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleHeight));
            builder.AddMarkupContent(21, "<i class=\"fal fa-users\"></i> ");
            builder.AddContent(22, _loc["STUDENTS"].Value);
            builder.AddMarkupContent(23, "      &nbsp;\n            ");
            builder.CloseElement();

            if (expanded)
            {
                builder.OpenElement(24, "span");
                builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSelectionClick));
                builder.AddAttribute(26, "style", "cursor: pointer; ");
                builder.AddMarkupContent(27, "<i class=\"fal fa-cog\"></i>  &nbsp;  ");
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// The Telerik card's header and body are passed as RenderFragment delegates. Each gets its
        /// own builder, so its sequence numbers only need to be unique within that delegate.
        /// </summary>
        private void RenderSettings(RenderTreeBuilder builder)
        {
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "style", PanelStyle);
            builder.OpenComponent<TelerikCard>(32);
            builder.AddAttribute(33, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(34);
                card.AddAttribute(35, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(36, "span");
                    header.AddAttribute(37, "class", "h6");
                    header.AddContent(38, _loc["SETTINGS"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(39);
                card.AddAttribute(40, "ChildContent", (RenderFragment)RenderSettingsBody);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderSettingsBody(RenderTreeBuilder body)
        {
            // Two-way binding is written out by hand: Value supplies the current field,
            // ValueChanged writes it back, and ValueExpression names it. OnChange then runs
            // HandleCloseOptionChanged to turn the thumbtack to match.
            body.OpenComponent<TelerikCheckBox<bool>>(41);
            body.AddComponentParameter(42, "Id", "clickoption");
            body.AddComponentParameter(43, "OnChange", EventCallback.Factory.Create<object>(this, HandleCloseOptionChanged));
            body.AddComponentParameter(44, "Value", closeOnSelect);
            body.AddComponentParameter(45, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { closeOnSelect = value; }));
            body.AddComponentParameter(46, "ValueExpression", (Expression<Func<bool>>)(() => closeOnSelect));
            body.CloseComponent();

            body.OpenElement(47, "label");
            body.AddAttribute(48, "for", "clickoption");
            body.AddContent(49, _loc["CLOSE_ON_SELECT"].Value);
            body.CloseElement();

            body.OpenElement(50, "div");
            body.AddAttribute(51, "class", "h6");
            body.AddContent(52, _loc["STUDENTS_TO_SHOW"].Value);
            body.CloseElement();

            // TextField and ValueField map each SelectOptionModel's Name and Id onto the radio
            // items. ValueChanged stores the new Id first; OnChange then runs
            // HandleStudentsOptionChange, which reads that stored value.
            body.OpenComponent<TelerikRadioGroup<SelectOptionModel, int>>(53);
            body.AddComponentParameter(54, "Data", studentsOptions);
            body.AddComponentParameter(55, "TextField", "Name");
            body.AddComponentParameter(56, "ValueField", "Id");
            body.AddComponentParameter(57, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentsOptionChange));
            body.AddComponentParameter(58, "Value", studentsOption);
            body.AddComponentParameter(59, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { studentsOption = value; }));
            body.AddComponentParameter(60, "ValueExpression", (Expression<Func<int>>)(() => studentsOption));
            body.CloseComponent();

            // The group picker appears only for option 2. Until HandleStudentsOptionChange has
            // loaded groups, it shows an empty list.
            if (studentsOption == 2)
            {
                body.OpenElement(61, "div");
                body.AddAttribute(62, "class", "h6");
                body.AddContent(63, _loc["SELECT_STUDENT_GROUP"].Value);
                body.CloseElement();
                body.AddMarkupContent(64, "\n<hr>\n");
                body.OpenComponent<TelerikListView<StudentGroupListModel>>(65);
                body.AddComponentParameter(66, "Data", studentGroupsList);
                body.AddComponentParameter(67, "Template", (RenderFragment<StudentGroupListModel>)RenderGroupItem);
                body.CloseComponent();
            }
        }

        /// <summary>
        /// Builds one list row per group. The lambda captures its own group, so each row's click
        /// selects that row's item. A check mark is drawn when the row's Id equals
        /// selectedStudentGroup.Id.
        /// </summary>
        private RenderFragment RenderGroupItem(StudentGroupListModel group) => item =>
        {
            if (group.Id == selectedStudentGroup.Id)
            {
                item.AddMarkupContent(70, "<span><i class=\"fas fa-check\"></i> &nbsp; </span>");
            }
            item.OpenElement(71, "span");
            item.AddAttribute(72, "style", "font-weight: normal; cursor: pointer;");
            item.AddAttribute(73, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleGroupClick(group)));
            item.AddContent(74, group.Name);
            item.CloseElement();
            item.AddMarkupContent(75, "\n<hr>");
        };

        /// <summary>
        /// Option 1 shows the recent-students widget. Any other value shows members of
        /// selectedStudentGroup, with the group's name as the heading; that heading is blank until
        /// a group is picked. Both tiles report a pick through HandleStudentSelected.
        /// </summary>
        private void RenderStudentList(RenderTreeBuilder builder)
        {
            builder.OpenElement(80, "div");
            builder.AddAttribute(81, "style", PanelStyle);
            if (studentsOption == 1)
            {
                builder.OpenElement(82, "div");
                builder.AddAttribute(83, "class", "p-2");
                builder.OpenElement(84, "b");
                builder.AddContent(85, _loc["RECENT_STUDENTS"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenComponent<RecentStudentsTile>(86);
                builder.AddComponentParameter(87, "ShowAsWidget", true);
                builder.AddComponentParameter(88, "OnStudentSelected", EventCallback.Factory.Create(this, HandleStudentSelected));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenElement(89, "div");
                builder.AddAttribute(90, "class", "p-2");
                builder.OpenElement(91, "b");
                builder.AddContent(92, selectedStudentGroup.Name);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenComponent<StudentGroupMembersTile>(93);
                builder.AddComponentParameter(94, "StudentGroupId", selectedStudentGroup.Id);
                builder.AddComponentParameter(95, "OnStudentSelected", EventCallback.Factory.Create(this, HandleStudentSelected));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // The Ids here must stay 1 and 2, because the rendering and handlers compare
            // studentsOption against those literals.
            studentsOptions.Add(new SelectOptionModel() { Name = _loc["RECENT_STUDENTS"], Id = 1 });
            studentsOptions.Add(new SelectOptionModel() { Name = _loc["STUDENTS_IN_GROUP"], Id = 2 });
        }

        /// <summary>
        /// Resets the panel to collapsed each time parameters are set, including just before the
        /// first render.
        /// </summary>
        protected override void OnParametersSet()
        {
            searchclass = "search_area";
            searchicon = "arrow-chevron-up";
        }

        private void HandleStudentSelected()
        {
            // With closeOnSelect off, the panel stays open so several students can be picked in a
            // row.
            if (closeOnSelect == true)
            {
                searchclass = "search_area";
                searchicon = "arrow-chevron-up";
            }
        }

        /// <summary>
        /// By the time this runs, ValueChanged has already stored the new option. Choosing 2
        /// refetches the groups every time and keeps the settings view open so a group can be
        /// chosen. Choosing 1 returns straight to the recent-students list.
        /// </summary>
        private async Task HandleStudentsOptionChange()
        {
            if (studentsOption == 2)
            {
                studentGroupsList = await _studentGroupService.GetListAsync(false);
            }

            if (studentsOption == 1)
            {
                showSettings = false;
            }
        }

        /// <summary>
        /// Stores the clicked group and leaves the settings view, so the list view then renders
        /// that group's members tile.
        /// </summary>
        private void HandleGroupClick(StudentGroupListModel item)
        {
            selectedStudentGroup = item;
            StateHasChanged();
            showSettings = false;
        }

        /// <summary>
        /// The cog switches between the settings card and the student list.
        /// </summary>
        private void HandleSelectionClick()
        {
            showSettings = !showSettings;
            StateHasChanged();
        }

        /// <summary>
        /// ValueChanged has already updated closeOnSelect, so only the icon needs updating here.
        /// </summary>
        private void HandleCloseOptionChanged()
        {
            SetThumbtackOrientation();
        }

        /// <summary>
        /// Flips the option and then re-derives the icon class, so the thumbtack and the checkbox
        /// value stay consistent.
        /// </summary>
        private void HandleThumbtackToggle()
        {
            closeOnSelect = !closeOnSelect;
            SetThumbtackOrientation();
            StateHasChanged();
        }

        private void SetThumbtackOrientation()
        {
            tackRotate = closeOnSelect ? "fa-rotate-90" : "";
        }

        /// <summary>
        /// Always leaves the settings view, so reopening shows the list. For example, "search_area"
        /// becomes "big-search_area" with icon "arrow-chevron-down", and a second click reverses
        /// both.
        /// </summary>
        private void ToggleHeight()
        {
            showSettings = false;
            searchclass = searchclass == "search_area" ? "big-search_area" : "search_area";
            searchicon = searchclass == "search_area" ? "arrow-chevron-up" : "arrow-chevron-down";
        }
    }
}
