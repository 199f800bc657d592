/*
 * Renders a student's enrollments as a panel bar with one item. The header sums up the selected
 * enrollment, and the body, shown when the panel is expanded, holds a sortable grid of every
 * enrollment, but only when there is more than one. The render methods read state that RefreshData
 * in the partial class fills: _data, _selectedEnrollment, _multipleEnrollments, _gridSelectedItems
 * and _headerDivClass. So what they show reflects the last successful profile load. Clicking a
 * grid row or a cell's View button goes through HandleGridRowClick or HandleShowEnrollmentClick.
 * These flag the target enrollment as loading and navigate to the same page for that enrollment's
 * id. The style block is emitted on every render, whether or not the panel is.
 */
using WelreVio.Sis.WebApp.Shared.Models.Student;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class StudentEnrollmentsGrid : ComponentBase
    {
        /// <summary>
        /// Renders the enrollment panel and its styles.
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // _data starts as a new StudentProfileModel and is only replaced by the profile
            // response, so this check skips the panel only when that response deserializes to
            // null. A failed request is swallowed in RefreshData and leaves the earlier _data in
            // place.
            if (_data is not null)
            {
                // The selector matches the titled value spans inside the header's "h7" span, so
                // each span's title attribute appears as a tooltip to its left.
                builder.OpenComponent<TelerikTooltip>(0);
                builder.AddComponentParameter(1, "TargetSelector", ".h7 > span");
                builder.AddComponentParameter(2, "Position", TooltipPosition.Left);
                builder.CloseComponent();

                // _enrollmentPanelData holds one empty EnrollmentPanelModel, so exactly one panel
                // item renders. Its properties are never read, because both templates build their
                // markup from component state.
                builder.OpenComponent<TelerikPanelBar>(3);
                builder.AddComponentParameter(4, "Class", "myPanelBarClass");
                builder.AddComponentParameter(5, "Data", _enrollmentPanelData);
                // A single binding supplies the header and content templates for the panel item;
                // each template receives the item as context and ignores it.
                builder.AddComponentParameter(6, "PanelBarBindings", (RenderFragment)(bindings =>
                {
                    bindings.OpenComponent<PanelBarBinding>(0);
                    bindings.AddComponentParameter(1, "HeaderTemplate", (RenderFragment<object>)HeaderTemplate);
                    bindings.AddComponentParameter(2, "ContentTemplate", (RenderFragment<object>)ContentTemplate);
                    bindings.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // This sits outside the if-block with its own sequence number, so the style markup
            // keeps a stable position in Blazor's render diff whether or not the panel is present.
            builder.AddMarkupContent(7, PanelStyles);
        }

        /// <summary>
        /// Panel header with the selected enrollment summary.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private RenderFragment HeaderTemplate(object context) => header =>
        {
            header.OpenElement(0, "div");
            header.AddAttribute(1, "class", _headerDivClass);

            // The right-floated chevron and "multiple enrollments" label appear only when
            // RefreshData found more than one enrollment. Its title text invites the user to open
            // the panel and see the others.
            if (_multipleEnrollments)
            {
                header.OpenElement(2, "span");
                header.AddAttribute(3, "title", _loc["CLICK_TO_VIEW_OTHER_ENROLLMENTS"].Value);
                header.AddAttribute(4, "style", "float: right; cursor: pointer; white-space: nowrap; font-weight: bolder;");
                header.OpenComponent<Telerik.Blazor.Components.Common.Icon.TelerikIcon>(5);
                header.AddComponentParameter(6, "Icon", FontIcon.ChevronRightOutline);
                header.AddComponentParameter(7, "Size", "lg");
                header.CloseComponent();
                // AddMarkupContent emits the entity as raw HTML, whereas AddContent would escape
                // it and show the literal text "&nbsp;".
                header.AddMarkupContent(8, "\n&nbsp; ");
                header.AddContent(9, _loc["MULTIPLE_ENROLLMENTS"].Value);
                header.CloseElement();
            }

            // The tooltip selector targets this "h7" span, and each child span's title carries the
            // localized field label, so hovering a value names its field.
            header.OpenElement(10, "span");
            header.AddAttribute(11, "class", "h7");

            header.OpenElement(12, "span");
            header.AddAttribute(13, "title", _loc["PROGRAM"].Value);
            // With several enrollments, _selectedEnrollment is the one whose StudentId equals _id;
            // with one or none, it is simply the first from FirstOrDefault.
            header.AddContent(14, _selectedEnrollment.ProgramName);
            header.CloseElement();
            // Each separator is raw markup placed between the value spans, so the pipe and its
            // spacing never become part of a tooltip target.
            header.AddMarkupContent(15, " &nbsp; | &nbsp;\n");

            header.OpenElement(16, "span");
            header.AddAttribute(17, "title", _loc["CAMPUS"].Value);
            header.AddContent(18, _selectedEnrollment.CampusName);
            header.CloseElement();
            header.AddMarkupContent(19, " &nbsp; | &nbsp;\n");

            header.OpenElement(20, "span");
            header.AddAttribute(21, "title", _loc["STATUS"].Value);
            header.AddContent(22, _selectedEnrollment.StudentStatusName);
            header.CloseElement();
            header.AddMarkupContent(23, " &nbsp; | &nbsp;\n");

            header.OpenElement(24, "span");
            header.AddAttribute(25, "title", _loc["INSTITUTION"].Value);
            header.AddContent(26, _selectedEnrollment.InstitutionName);
            header.CloseElement();
            header.AddMarkupContent(27, " &nbsp; | &nbsp;\n");

            header.OpenElement(28, "span");
            header.AddAttribute(29, "title", _loc["START_DATE"].Value);
            header.AddContent(30, _selectedEnrollment.StartDate);
            header.CloseElement();
            header.AddMarkupContent(31, " &nbsp; | &nbsp;\n");

            header.OpenElement(32, "span");
            header.AddAttribute(33, "title", _loc["ENROLLMENT_LEVEL"].Value);
            header.AddContent(34, _selectedEnrollment.EnrollmentLevelStatusName);
            header.CloseElement();

            // Closes the "h7" span; the next line closes the header div, because the optional
            // multiple-enrollments span was already closed inside its own branch.
            header.CloseElement();
            header.CloseElement();
        };

        /// <summary>
        /// Panel content with the grid of all enrollments.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private RenderFragment ContentTemplate(object context) => content =>
        {
            // With a single enrollment, this fragment renders nothing, so expanding the panel
            // shows an empty body.
            if (_multipleEnrollments)
            {
                content.OpenComponent<TelerikGrid<StudentEnrollmentModel>>(0);
                // Telerik binds columns by the string Field values below, so these must match
                // StudentEnrollmentModel property names or the cells stay blank.
                content.AddComponentParameter(1, "Data", _data.StudentEnrollments);
                content.AddComponentParameter(2, "Sortable", true);
                // HandleGridRowClick navigates only when the clicked row's StudentId differs from
                // _id, so clicking the current enrollment's row does nothing.
                content.AddComponentParameter(3, "OnRowClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this, HandleGridRowClick));
                content.AddComponentParameter(4, "Class", "multigrid");
                content.AddComponentParameter(5, "SelectionMode", GridSelectionMode.Single);
                // RefreshData seeds this list with the current enrollment. For example, with rows
                // for ids 100 and 101 and _id 100, row 100 starts highlighted.
                content.AddComponentParameter(6, "SelectedItems", _gridSelectedItems);
                // Storing the grid's new selection back into the field keeps the highlight through
                // re-renders; single selection mode means the list holds at most one row.
                content.AddComponentParameter(7, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<StudentEnrollmentModel>>(this, selected => _gridSelectedItems = selected));
                content.AddComponentParameter(8, "GridColumns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<GridColumn>(0);
                    columns.AddComponentParameter(1, "Field", "ProgramName");
                    columns.AddComponentParameter(2, "Title", _loc["PROGRAM"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(3);
                    columns.AddComponentParameter(4, "Field", "CatalogName");
                    columns.AddComponentParameter(5, "Title", _loc["CATALOG"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(6);
                    columns.AddComponentParameter(7, "Field", "CampusName");
                    columns.AddComponentParameter(8, "Title", _loc["CAMPUS"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(9);
                    columns.AddComponentParameter(10, "Field", "StudentStatusName");
                    columns.AddComponentParameter(11, "Title", _loc["STATUS"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(12);
                    columns.AddComponentParameter(13, "Field", "InstitutionName");
                    columns.AddComponentParameter(14, "Title", _loc["INSTITUTION"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(15);
                    columns.AddComponentParameter(16, "Field", "StartDate");
                    columns.AddComponentParameter(17, "Title", _loc["START_DATE"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(18);
                    columns.AddComponentParameter(19, "Field", "EnrollmentLevelStatusName");
                    columns.AddComponentParameter(20, "Title", _loc["ENROLLMENT_LEVEL"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(21);
                    // This fragment renders only inside the _multipleEnrollments branch, so the
                    // value passed here is true whenever the grid exists.
                    columns.AddComponentParameter(22, "Visible", (bool?)_multipleEnrollments);
                    // A column with no Field, whose cell content comes from
                    // EnrollmentActionTemplate for each row.
                    columns.AddComponentParameter(23, "Template", (RenderFragment<object>)EnrollmentActionTemplate);
                    columns.CloseComponent();
                }));
                content.CloseComponent();
            }
        };

        /// <summary>
        /// Grid cell to view another enrollment or mark the selected one.
        /// </summary>
        /// <param name="gridContext"></param>
        /// <returns></returns>
        private RenderFragment EnrollmentActionTemplate(object gridContext) => cell =>
        {
            // The grid passes the row's data item as the template context; the as-cast turns it
            // back into the enrollment model.
            StudentEnrollmentModel model = gridContext as StudentEnrollmentModel;

            // Rows for other enrollments get a loader and a View button, while the row matching
            // the current id shows only the "selected" label.
            if (model.StudentId != _id)
            {
                cell.OpenElement(0, "span");

                // Loader while enrollment is loading.
                cell.OpenComponent<TelerikLoader>(1);
                cell.AddComponentParameter(2, "Size", "sm");
                // IsLoading is set by HandleShowEnrollmentClick just before it navigates, so the
                // clicked row shows a small spinner while the new page loads.
                cell.AddComponentParameter(3, "Visible", model.IsLoading);
                cell.CloseComponent();
                cell.CloseElement();

                // The button is left out while the row is loading, so a second click cannot start
                // another navigation for the same row.
                if (!model.IsLoading)
                {
                    cell.OpenElement(4, "button");
                    // The lambda captures this row's StudentId. For example, on
                    // "Portal/100/timeline", clicking row 101 builds "/Portal/101/timeline", which
                    // RoutingAuthRef.GetFirstValidStudentRoute resolves before navigating.
                    cell.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleShowEnrollmentClick(model.StudentId)));
                    cell.AddAttribute(6, "style", "font-size:10pt; white-space: nowrap; padding: 0px; vertical-align: inherit;");
                    cell.AddAttribute(7, "class", "btn btn-link");
                    cell.AddContent(8, _loc["VIEW"].Value);
                    cell.CloseElement();
                }
            }
            else
            {
                // This branch uses sequence numbers of its own, distinct from the other branch, so
                // Blazor can diff the two cell layouts apart when a row changes branch.
                cell.OpenElement(9, "span");
                cell.AddContent(10, _loc["SELECTED"].Value);
                cell.CloseElement();
            }
        };

        /// <summary>
        /// Styles for the enrollment panel and grid.
        /// </summary>
        private const string PanelStyles = """
            <style>

                .multi-enrollments {
                    width: calc(100% - 1rem);
                    color: black !important;
                    padding: 0px !important;
                    margin: 0px !important;
                }

                .single-enrollment {
                    width: 100%;
                    color: black !important;
                    padding: 0px !important;
                    margin: 0px !important;
                }

                .multigrid {
                    border-top: 1px solid #333333;
                }

                .student-profile-pic {
                    border-radius: 8px;
                    max-height: 105px;
                }

                .k-panelbar {
                    border-top-width: 0px;
                    background-color: white !important;
                }

                    .myPanelBarClass .k-panelbar > .k-item > .k-link.k-selected, .k-panelbar > .k-panelbar-header > .k-link.k-selected {
                        margin-top: 0px;
                        color: #333333;
                        background-color: white !important;
                        border: none;
                    }

                    .myPanelBarClass .k-panelbar > .k-item > .k-link:hover, .k-panelbar > .k-panelbar-header > .k-link.k-selected {
                        margin-top: 0px;
                        color: #333333;
                        background-color: white !important;
                        border: none;
                    }

                    .myPanelBarClass .k-panelbar > .k-item:hover > .k-link:hover, .k-panelbar > .k-panelbar-header > .k-link.k-selected {
                        margin-top: 0px;
                        color: #333333;
                        background-color: white !important;
                        border: none;
                    }

                    .myPanelBarClass .k-panelbar .k-group > .k-item > .k-link.k-selected, .k-panelbar .k-group > .k-panelbar-item > .k-link.k-selected, .k-panelbar .k-panelbar-group > .k-item > .k-link.k-selected, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link.k-selected {
                        color: #fff;
                        background-color: white !important;
                    }

                        .myPanelBarClass .k-panelbar .k-group > .k-item > .k-link.k-selected:hover, .k-panelbar .k-group > .k-item > .k-link.k-selected.k-hover, .k-panelbar .k-group > .k-panelbar-item > .k-link.k-selected:hover, .k-panelbar .k-group > .k-panelbar-item > .k-link.k-selected.k-hover, .k-panelbar .k-panelbar-group > .k-item > .k-link.k-selected:hover, .k-panelbar .k-panelbar-group > .k-item > .k-link.k-selected.k-hover, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link.k-selected:hover, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link.k-selected.k-hover {
                            background-color: white !important;
                        }

                    .myPanelBarClass .k-panelbar > .k-item > .k-link.k-selected:hover, .k-panelbar > .k-item > .k-link.k-selected.k-hover, .k-panelbar > .k-panelbar-header > .k-link.k-selected:hover, .k-panelbar > .k-panelbar-header > .k-link.k-selected.k-hover {
                        background-color: white !important;
                    }

                    .myPanelBarClass .k-panelbar .k-group > .k-item > .k-link.k-selected, .k-panelbar .k-group > .k-panelbar-item > .k-link.k-selected, .k-panelbar .k-panelbar-group > .k-item > .k-link.k-selected, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link.k-selected {
                        color: #fff;
                        background-color: white !important;
                    }

                    .myPanelBarClass .k-panelbar > .k-item > .k-link:focus, .k-panelbar > .k-item > .k-link.k-focus, .k-panelbar > .k-panelbar-header > .k-link:focus, .k-panelbar > .k-panelbar-header > .k-link.k-focus {
                        box-shadow: none;
                    }

                    .myPanelBarClass .k-panelbar .k-group > .k-item > .k-link:focus, .k-panelbar .k-group > .k-item > .k-link.k-focus, .k-panelbar .k-group > .k-panelbar-item > .k-link:focus, .k-panelbar .k-group > .k-panelbar-item > .k-link.k-focus, .k-panelbar .k-panelbar-group > .k-item > .k-link:focus, .k-panelbar .k-panelbar-group > .k-item > .k-link.k-focus, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link:focus, .k-panelbar .k-panelbar-group > .k-panelbar-item > .k-link.k-focus {
                        box-shadow: none;
                    }

            </style>
            """;
    }
}
