/*
 * Builds, by hand with a RenderTreeBuilder, the course-list panel of the student-courses component
 * for the selected term. While `_loading` is set it shows only a loading card; otherwise it shows
 * a card with a credit summary, a title row with search and add buttons, category filter chips,
 * and a scrollable list of course cards. Every piece is a local function that reads the
 * component's shared fields (`_filteredData`, `_searchText`, the show flags, `_selectedTermId`),
 * and the click handlers flip those fields. The next render then reflects the new state. Each
 * course card can expand into section choices, seat counts, an optional audit checkbox and
 * time-conflict warnings.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Telerik.Blazor.Components;
using Telerik.Blazor;
using Telerik.FontIcons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses:ComponentBase
    {
        /// <summary>
        /// Runs as part of the component's render. The top half picks between the loading view and
        /// the full card, and the local functions declared below it supply the card's contents as
        /// RenderFragments, so they only run when the card components render their ChildContent.
        /// </summary>
        private void BuildCourseListContent(RenderTreeBuilder builder)
        {
            // Every element built in code gets this attribute so that it matches the component's
            // scoped styles. The raw markup strings below spell the same attribute inline, because
            // AddMarkupContent bypasses AddAttribute.
            const string scope = "b-q4orp8k08t";

            // The outer padded div is opened in both branches and closed once at the end, so both
            // views share the same wrapper.
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "p-3");
            builder.AddAttribute(61, scope);
            // While loading, only the term name and a spinner are shown. None of the filter or
            // course-list state is read, so it may still be unpopulated.
            if (_loading)
            {
                builder.OpenElement(62, "div");
                builder.AddAttribute(63, scope);
                builder.OpenComponent<TelerikCard>(64);
                builder.AddAttribute(65, "ChildContent", (RenderFragment)(loadingCard =>
                {
                    loadingCard.OpenComponent<CardHeader>(66);
                    loadingCard.AddAttribute(67, "ChildContent", (RenderFragment)(loadingHeader =>
                    {
                        loadingHeader.OpenElement(68, "span");
                        loadingHeader.AddAttribute(69, "class", "h6");
                        loadingHeader.AddAttribute(70, scope);
                        loadingHeader.AddContent(71, _loc["Loading Term Course Sections"].Value);
                        loadingHeader.CloseElement();
                    }));
                    loadingCard.CloseComponent();
                    loadingCard.OpenComponent<CardBody>(73);
                    loadingCard.AddAttribute(74, "ChildContent", (RenderFragment)(loadingBody =>
                    {
                        loadingBody.OpenElement(75, "div");
                        loadingBody.AddAttribute(76, scope);
                        // `_selectedTerm` is dereferenced here without a check, so it must already
                        // be set whenever `_loading` is true.
                        loadingBody.AddContent(77, _selectedTerm.Name);
                        loadingBody.CloseElement();
                        loadingBody.OpenElement(79, "div");
                        loadingBody.AddAttribute(80, scope);
                        loadingBody.OpenElement(81, "span");
                        loadingBody.AddAttribute(82, scope);
                        loadingBody.AddContent(83, _loc["Loading..."].Value);
                        loadingBody.CloseElement();
                        loadingBody.OpenComponent<TelerikLoader>(85);
                        loadingBody.AddAttribute(86, "Type", LoaderType.InfiniteSpinner);
                        loadingBody.CloseComponent();
                        loadingBody.CloseElement();
                    }));
                    loadingCard.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                // The four card sections are passed as method groups converted to RenderFragment.
                // Each one runs only when TelerikCard renders that section, and each reads the
                // field values current at that moment.
                builder.OpenComponent<TelerikCard>(87);
                builder.AddAttribute(88, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(89);
                    card.AddAttribute(90, "ChildContent", (RenderFragment)RenderCreditSummary);
                    card.CloseComponent();
                    card.OpenComponent<CardTitle>(130);
                    card.AddAttribute(131, "ChildContent", (RenderFragment)RenderCourseTitle);
                    card.CloseComponent();
                    card.OpenComponent<CardSubTitle>(160);
                    card.AddAttribute(161, "ChildContent", (RenderFragment)RenderCategoryFilters);
                    card.CloseComponent();
                    card.OpenComponent<CardBody>(230);
                    card.AddAttribute(231, "ChildContent", (RenderFragment)RenderCourseBody);
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();

            // Writes the term-credit line and a progress bar under it. `_termCredits` feeds both
            // the bold number and the bar's Value.
            void RenderCreditSummary(RenderTreeBuilder header)
            {
                header.OpenElement(91, "div");
                header.AddAttribute(92, "class", "row pt-2");
                header.AddAttribute(93, scope);
                header.OpenElement(94, "div");
                header.AddAttribute(95, "class", "col-12");
                header.AddAttribute(96, "style", "white-space: nowrap;");
                header.AddAttribute(97, scope);
                header.AddContent(98, _loc["Credits"].Value);
                header.AddMarkupContent(100, "<label b-q4orp8k08t> &nbsp;</label>");
                header.OpenElement(101, "b");
                header.AddAttribute(102, scope);
                header.AddContent(103, _termCredits);
                header.CloseElement();
                header.AddMarkupContent(104, "\r\n(");
                header.OpenElement(105, "label");
                header.AddAttribute(106, scope);
                header.AddContent(107, _loc["Min"].Value);
                header.AddContent(108, ": \u00A0");
                header.CloseElement();
                // The minimum and maximum shown here are fixed markup, not values read from any
                // field.
                header.AddMarkupContent(109, "<b b-q4orp8k08t>10</b>\r\n");
                header.OpenElement(110, "label");
                header.AddAttribute(111, scope);
                header.AddContent(112, _loc["Max"].Value);
                header.AddContent(113, ": \u00A0");
                header.CloseElement();
                header.AddMarkupContent(114, "<b b-q4orp8k08t>20</b>)");
                header.CloseElement();
                header.CloseElement();

                header.OpenElement(116, "div");
                header.AddAttribute(117, "class", "row");
                header.AddAttribute(118, scope);
                header.OpenElement(119, "div");
                header.AddAttribute(120, "class", "col-12");
                header.AddAttribute(121, scope);
                // The bar's Max of 20 equals the maximum printed above. For example,
                // `_termCredits` of 15 fills 15/20, three quarters of the bar, and anything above
                // 20 simply fills it.
                header.OpenComponent<TelerikProgressBar>(122);
                header.AddAttribute(123, "Class", "full-bar");
                header.AddAttribute(124, "Max", 20d);
                header.AddAttribute(125, "Value", (double)_termCredits);
                header.AddAttribute(126, "ChildContent", (RenderFragment)(progress =>
                {
                    progress.OpenComponent<ProgressBarLabel>(127);
                    // The built-in label is hidden because the credit figure is already printed in
                    // the line above.
                    progress.AddAttribute(128, "Visible", false);
                    progress.CloseComponent();
                }));
                header.CloseComponent();
                header.CloseElement();
                header.CloseElement();
            }

            // The "Courses" label is clickable. The two buttons are floated right, so the one
            // emitted first ends up furthest right.
            void RenderCourseTitle(RenderTreeBuilder title)
            {
                title.OpenElement(132, "div");
                title.AddAttribute(133, "class", "pt-4 px-3");
                title.AddAttribute(134, scope);
                title.OpenElement(135, "span");
                title.AddAttribute(136, "style", "cursor: pointer;");
                title.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCourseLabelClick));
                title.AddAttribute(138, scope);
                title.AddContent(139, _loc["Courses"].Value);
                title.CloseElement();
                // The Add button appears only when editing is allowed and a student is loaded. A
                // StudentId of -1 or lower hides it.
                if (!isReadonly && StudentId > -1)
                {
                    title.OpenElement(140, "span");
                    title.AddAttribute(141, "style", "float: right");
                    title.AddAttribute(142, scope);
                    title.OpenComponent<TelerikButton>(143);
                    title.AddAttribute(144, "Icon", FontIcon.Plus);
                    title.AddAttribute(145, "Title", _loc["Add Course"].Value);
                    title.AddAttribute(146, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddCourseClick));
                    title.AddAttribute(147, "ChildContent", (RenderFragment)(addContent => addContent.AddContent(148, _loc["Add"].Value)));
                    title.CloseComponent();
                    title.CloseElement();
                }
                // A floated non-breaking space separates the Add and Search buttons. It is emitted
                // even when the Add button is absent.
                title.AddMarkupContent(149, "<span style=\"float: right\" b-q4orp8k08t> &nbsp;</span>");
                title.OpenElement(150, "span");
                title.AddAttribute(151, "style", "float: right");
                title.AddAttribute(152, scope);
                title.OpenComponent<TelerikButton>(153);
                title.AddAttribute(154, "Icon", FontIcon.Search);
                title.AddAttribute(155, "Title", _loc["Search"].Value);
                // Toggling search also closes the add-course area, so the two panels are never
                // opened together from this button.
                title.AddAttribute(156, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    showSearchBox = !showSearchBox;
                    showAddCourseArea = false;
                }));
                title.AddAttribute(157, "ChildContent", (RenderFragment)(searchContent => searchContent.AddContent(158, _loc["Search"].Value)));
                title.CloseComponent();
                title.CloseElement();
                title.CloseElement();
            }

            // Writes one filter chip per category in a fixed order: planned, required,
            // recommended, outside. The category keys must exist in `_courseCategoryFilters`.
            void RenderCategoryFilters(RenderTreeBuilder subTitle)
            {
                subTitle.OpenElement(162, "div");
                subTitle.AddAttribute(163, "class", "pt-2 px-4 row");
                subTitle.AddAttribute(164, "style", "font-size: smaller;");
                subTitle.AddAttribute(165, scope);
                RenderCategoryFilter(subTitle, "planned", _loc["Planned by Student"].Value, "fa-star", _loc["Planned"].Value);
                RenderCategoryFilter(subTitle, "required", _loc["Required"].Value, "fa-asterisk", _loc["Required"].Value);
                RenderCategoryFilter(subTitle, "recommended", _loc["Recommended by Advisor"].Value, "fa-badge-check", _loc["Recommended"].Value);
                RenderCategoryFilter(subTitle, "outside", _loc["Outside Program Requirements"].Value, "fa-circle", _loc["Other"].Value);
                subTitle.CloseElement();
            }

            // Repeated calls reuse the same sequence numbers, which is fine because each call
            // occupies the same source position, as a loop body would.
            void RenderCategoryFilter(RenderTreeBuilder filter, string category, string tooltip, string icon, string label)
            {
                // The state string from the filter map is appended as a class on the wrapper, the
                // icon and the label, so all three restyle together when HandleCatFilterClick
                // changes it.
                var state = _courseCategoryFilters[category];
                filter.OpenElement(166, "div");
                // The lambda captures this call's `category` parameter, so each chip reports its
                // own key when clicked.
                filter.AddAttribute(167, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCatFilterClick(category)));
                filter.AddAttribute(168, "title", tooltip);
                filter.AddAttribute(169, "class", "course-cat-wrapper col pt-1 " + state + " ");
                filter.AddAttribute(170, "style", "white-space: nowrap;");
                filter.AddAttribute(171, scope);
                filter.OpenElement(172, "span");
                filter.AddAttribute(173, "class", "course-cat-indicator cat-" + category + " " + state + " ");
                filter.AddAttribute(174, scope);
                // The icon name is concatenated into raw markup, so only the fixed icon names
                // passed above reach it.
                filter.AddMarkupContent(175, "<i class=\"fas " + icon + "\" b-q4orp8k08t></i>");
                filter.CloseElement();
                filter.OpenElement(177, "span");
                filter.AddAttribute(178, "class", "course-cat-description " + state + " ");
                filter.AddAttribute(179, scope);
                filter.AddContent(180, label);
                filter.CloseElement();
                filter.CloseElement();
            }

            // Builds the optional search and add panels inside a padded div, then the course list
            // as a separate sibling div below it.
            void RenderCourseBody(RenderTreeBuilder body)
            {
                body.OpenElement(232, "div");
                body.AddAttribute(233, "class", "p-3");
                body.AddAttribute(234, scope);
                // The search card appears only while `showSearchBox` is true. It is toggled by the
                // title's Search button and cleared by its own Cancel.
                if (showSearchBox)
                {
                    body.OpenComponent<TelerikCard>(235);
                    body.AddAttribute(236, "ChildContent", (RenderFragment)(searchCard =>
                    {
                        searchCard.OpenComponent<CardHeader>(237);
                        searchCard.AddAttribute(238, "ChildContent", (RenderFragment)(searchHeader => searchHeader.AddContent(239, _loc["Search Student Course List"].Value)));
                        searchCard.CloseComponent();
                        searchCard.OpenComponent<CardBody>(241);
                        searchCard.AddAttribute(242, "ChildContent", (RenderFragment)(searchBody =>
                        {
                            searchBody.OpenComponent<TelerikComboBox<StudentCourseModel, string>>(243);
                            // AllowCustom lets the user type any text, not only an existing course
                            // name. That text becomes `_searchText`, which the list below matches
                            // as a substring.
                            searchBody.AddAttribute(244, "AllowCustom", true);
                            searchBody.AddAttribute(245, "Placeholder", _loc["Search"].Value);
                            searchBody.AddAttribute(246, "Filterable", true);
                            searchBody.AddAttribute(247, "Data", _filteredData);
                            searchBody.AddAttribute(248, "TextField", "CourseName");
                            searchBody.AddAttribute(249, "ValueField", "CourseName");
                            // Value, ValueChanged and ValueExpression together form the manual
                            // equivalent of binding `_searchText` two-way. Each change re-renders
                            // the component and refilters the list.
                            searchBody.AddAttribute(250, "Value", _searchText);
                            searchBody.AddAttribute(251, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _searchText = value));
                            searchBody.AddAttribute(252, "ValueExpression", (Expression<Func<string>>)(() => _searchText));
                            searchBody.CloseComponent();
                            searchBody.AddMarkupContent(253, "<p b-q4orp8k08t></p>");
                            searchBody.OpenElement(254, "p");
                            searchBody.AddAttribute(255, scope);
                            searchBody.OpenComponent<TelerikButton>(256);
                            searchBody.AddAttribute(257, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                            {
                                // Clearing `_searchText` as well as hiding the box restores the
                                // unfiltered list. Hiding alone would leave the last search text
                                // still applied.
                                _searchText = "";
                                showSearchBox = false;
                            }));
                            searchBody.AddAttribute(258, "ChildContent", (RenderFragment)(cancelContent => cancelContent.AddContent(259, _loc["Cancel"].Value)));
                            searchBody.CloseComponent();
                            searchBody.CloseElement();
                        }));
                        searchCard.CloseComponent();
                    }));
                    body.CloseComponent();
                }
                // The add-course card is wrapped in a p and a div, which are both closed after the
                // card.
                if (showAddCourseArea)
                {
                    body.OpenElement(260, "p");
                    body.AddAttribute(261, scope);
                    body.OpenElement(262, "div");
                    body.AddAttribute(263, scope);
                    body.OpenComponent<TelerikCard>(264);
                    body.AddAttribute(265, "ChildContent", (RenderFragment)(addCard =>
                    {
                        addCard.OpenComponent<CardHeader>(266);
                        addCard.AddAttribute(267, "ChildContent", (RenderFragment)(addHeader => addHeader.AddContent(268, _loc["Add a Course"].Value)));
                        addCard.CloseComponent();
                        addCard.OpenComponent<CardBody>(270);
                        addCard.AddAttribute(271, "ChildContent", (RenderFragment)(addBody =>
                        {
                            // The dropdown lists `_courseList` by Code and binds the selected Id
                            // into `AddCourseId`. Nothing is selected while it is null.
                            addBody.OpenComponent<TelerikMultiColumnComboBox<CourseListModel, int?>>(272);
                            addBody.AddAttribute(273, "Data", _courseList);
                            addBody.AddAttribute(274, "Filterable", true);
                            addBody.AddAttribute(275, "TextField", "Code");
                            addBody.AddAttribute(276, "ValueField", "Id");
                            addBody.AddAttribute(277, "Value", AddCourseId);
                            addBody.AddAttribute(278, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => AddCourseId = value));
                            addBody.AddAttribute(279, "ValueExpression", (Expression<Func<int?>>)(() => AddCourseId));
                            addBody.AddAttribute(280, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
                            {
                                // The four columns reuse one sequence range via AddComboColumn, in
                                // the order Code, Name, CreditHours, ClockHours.
                                AddComboColumn(columns, "120px", "Code", _loc["Course"].Value);
                                AddComboColumn(columns, "220px", "Name", _loc["Name"].Value);
                                AddComboColumn(columns, "100px", "CreditHours", _loc["Credit Hours"].Value);
                                AddComboColumn(columns, "100px", "ClockHours", _loc["Clock Hours"].Value);
                            }));
                            addBody.CloseComponent();
                            addBody.AddMarkupContent(300, "<p b-q4orp8k08t></p>");
                            addBody.OpenElement(301, "p");
                            addBody.AddAttribute(302, scope);
                            addBody.OpenComponent<TelerikButton>(303);
                            // Saving is delegated to AddSelectedCourseHandler, which reads
                            // `AddCourseId` as it stands at click time.
                            addBody.AddAttribute(304, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddSelectedCourseHandler));
                            addBody.AddAttribute(305, "ChildContent", (RenderFragment)(saveContent => saveContent.AddContent(306, _loc["Save Course"].Value)));
                            addBody.CloseComponent();
                            addBody.AddContent(307, " ");
                            addBody.AddMarkupContent(308, "<span b-q4orp8k08t>&nbsp; </span>");
                            addBody.OpenComponent<TelerikButton>(309);
                            // Cancel only hides the area. `AddCourseId` keeps its last value for
                            // the next time the area opens.
                            addBody.AddAttribute(310, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { showAddCourseArea = false; }));
                            addBody.AddAttribute(311, "ChildContent", (RenderFragment)(cancelContent => cancelContent.AddContent(312, _loc["Cancel"].Value)));
                            addBody.CloseComponent();
                            addBody.CloseElement();
                        }));
                        addCard.CloseComponent();
                    }));
                    body.CloseComponent();
                    body.CloseElement();
                    body.CloseElement();
                }
                // Closes the padded div here, so the course list below is not nested inside the
                // search or add panels.
                body.CloseElement();

                body.OpenElement(314, "div");
                body.AddAttribute(315, "id", "courses-container");
                // The list gets a fixed viewport-relative height and its own vertical scroll, so
                // long lists scroll inside the card instead of the page.
                body.AddAttribute(316, "style", "overflow-y: auto;  height: calc(100vh - 28rem); max-height: calc(100vh - 28rem); ");
                body.AddAttribute(317, scope);
                // Matching is a case-insensitive substring test on CourseName, and a null
                // `_searchText` counts as empty, which matches every course. For example, "bio"
                // matches "Intro to Biology". A null CourseName would throw here.
                foreach (var studentCourse in _filteredData.Where(w => w.CourseName.ToUpper().Contains((_searchText ?? "").ToUpper())))
                {
                    body.OpenElement(318, "div");
                    // Each course card gets an element id built from its CourseId.
                    body.AddAttribute(319, "id", $"crse-{studentCourse.CourseId}");
                    body.AddAttribute(320, "class", "pb-2 pr-2");
                    body.AddAttribute(321, scope);
                    body.OpenComponent<TelerikCard>(322);
                    body.AddAttribute(323, "Class", "registration-card");
                    body.AddAttribute(324, "ChildContent", (RenderFragment)(courseCard =>
                    {
                        courseCard.OpenComponent<CardBody>(325);
                        // C# gives each foreach iteration a fresh variable, so every card's
                        // fragment captures its own `studentCourse`.
                        courseCard.AddAttribute(326, "ChildContent", (RenderFragment)(courseBody => RenderCourseCard(courseBody, studentCourse)));
                        courseCard.CloseComponent();
                    }));
                    body.CloseComponent();
                    body.CloseElement();
                }
                body.CloseElement();
            }

            // Adds one column definition to the multi-column combo box, with its width, bound
            // field name and header text.
            void AddComboColumn(RenderTreeBuilder columns, string width, string field, string columnTitle)
            {
                columns.OpenComponent<MultiColumnComboBoxColumn>(281);
                columns.AddAttribute(282, "Width", width);
                columns.AddAttribute(283, "Field", field);
                columns.AddAttribute(284, "Title", columnTitle);
                columns.CloseComponent();
            }

            // Writes one right-floated category icon with a tooltip. The same cat- classes are
            // used by the filter chips, so the two are styled alike.
            void RenderIndicator(RenderTreeBuilder course, string tooltip, string cssClass, string icon)
            {
                course.OpenElement(327, "span");
                course.AddAttribute(328, "style", "float: right; margin: 0.1rem;");
                course.AddAttribute(329, "title", tooltip);
                course.AddAttribute(330, "class", "course-cat-indicator " + cssClass);
                course.AddAttribute(331, scope);
                course.AddMarkupContent(332, "<i class=\"fas " + icon + "\" b-q4orp8k08t></i>");
                course.CloseElement();
            }

            // Writes a single course card's contents: category icons, code and name, credit and
            // clock hours, then either grades and a retake option or the available sections, and
            // finally the expanded details of a selected section.
            void RenderCourseCard(RenderTreeBuilder course, StudentCourseModel studentCourse)
            {
                // Because the icons float right, the first one emitted sits rightmost. This order
                // shows them left to right as planned, required, recommended, outside, matching
                // the filter row.
                if (!studentCourse.IsRequired)
                {
                    RenderIndicator(course, _loc["Outside Program Requirements"].Value, "cat-outside", "fa-circle");
                }
                // A null RecommendedTermId becomes 0 before the comparison, so it matches only
                // when `_selectedTermId` is also 0. The planned-term check below works the same
                // way.
                if (studentCourse.RecommendedTermId.GetValueOrDefault() == _selectedTermId)
                {
                    RenderIndicator(course, _loc["Recommended by Advisor"].Value, "cat-recommended", "fa-badge-check");
                }
                if (studentCourse.IsRequired)
                {
                    RenderIndicator(course, _loc["Required"].Value, "cat-required", "fa-asterisk");
                }
                if (studentCourse.PlannedTermId.GetValueOrDefault() == _selectedTermId)
                {
                    RenderIndicator(course, _loc["Planned by Student"].Value, "cat-planned", "fa-star");
                }

                course.OpenElement(351, "span");
                course.AddAttribute(352, "style", "font-weight: 700; font-size: 16px;");
                course.AddAttribute(353, scope);
                course.AddContent(354, studentCourse.CourseCode);
                course.AddContent(355, " - ");
                course.AddContent(356, studentCourse.CourseName);
                course.CloseElement();

                course.OpenElement(358, "div");
                course.AddAttribute(359, "style", "font-size: 11px;");
                course.AddAttribute(360, scope);
                course.OpenElement(361, "span");
                course.AddAttribute(362, scope);
                course.OpenElement(363, "b");
                course.AddAttribute(364, scope);
                course.AddContent(365, _loc["Credits"].Value);
                course.AddContent(366, ":");
                course.CloseElement();
                course.AddContent(367, " ");
                course.AddContent(368, studentCourse.CreditHours);
                course.CloseElement();
                course.OpenElement(370, "span");
                course.AddAttribute(371, scope);
                course.OpenElement(372, "b");
                course.AddAttribute(373, scope);
                course.AddContent(374, _loc["Hours"].Value);
                course.AddContent(375, ":");
                course.CloseElement();
                course.AddContent(376, " ");
                course.AddContent(377, studentCourse.ClockHours);
                course.CloseElement();
                course.CloseElement();
                course.AddMarkupContent(378, "<br b-q4orp8k08t>");

                course.OpenElement(379, "div");
                course.AddAttribute(380, "class", "row");
                course.AddAttribute(381, scope);
                // Statuses starting with "C" show the term the course was taken in and any grades,
                // instead of the section list. A null Status would throw here.
                if (studentCourse.Status.StartsWith("C"))
                {
                    course.OpenElement(382, "ul");
                    course.AddAttribute(383, "class", "nav flex-column");
                    course.AddAttribute(384, scope);
                    course.OpenElement(385, "li");
                    course.AddAttribute(386, "class", "px-2");
                    course.AddAttribute(387, scope);
                    course.AddContent(388, _loc["Taken"].Value);
                    course.AddContent(389, " - ");
                    course.AddContent(390, studentCourse.TermName);
                    course.CloseElement();
                    // Each grade line is written only when that grade is present: NumericGrade
                    // needs a value and LetterGrade must be non-empty.
                    if (studentCourse.NumericGrade.HasValue)
                    {
                        course.OpenElement(391, "li");
                        course.AddAttribute(392, "class", "px-2");
                        course.AddAttribute(393, scope);
                        course.AddContent(394, _loc["Numeric Grade"].Value);
                        course.AddContent(395, ": ");
                        course.OpenElement(396, "span");
                        course.AddAttribute(397, "class", "px-2");
                        course.AddAttribute(398, scope);
                        course.OpenElement(399, "b");
                        course.AddAttribute(400, scope);
                        course.AddContent(401, studentCourse.NumericGrade.Value);
                        course.CloseElement();
                        course.CloseElement();
                        course.CloseElement();
                    }
                    if (!string.IsNullOrEmpty(studentCourse.LetterGrade))
                    {
                        course.OpenElement(402, "li");
                        course.AddAttribute(403, "class", "px-2");
                        course.AddAttribute(404, scope);
                        course.AddContent(405, _loc["Letter Grade"].Value);
                        course.AddContent(406, ":  ");
                        course.OpenElement(407, "span");
                        course.AddAttribute(408, "class", "px-2");
                        course.AddAttribute(409, scope);
                        course.OpenElement(410, "b");
                        course.AddAttribute(411, scope);
                        course.AddContent(412, studentCourse.LetterGrade);
                        course.CloseElement();
                        course.CloseElement();
                        course.CloseElement();
                    }
                    course.CloseElement();
                    course.AddMarkupContent(413, "<br b-q4orp8k08t>");
                    // Retake is offered only for a course not registered in the selected term and
                    // flagged CanRetake. With no available sections, a non-clickable notice with a
                    // tooltip is shown instead of the button.
                    if (studentCourse.RegisteredTermId.GetValueOrDefault() != _selectedTermId && studentCourse.CanRetake)
                    {
                        if (studentCourse.AvailableTermCourseSections.Any())
                        {
                            course.OpenElement(414, "button");
                            course.AddAttribute(415, "class", "btn btn-link");
                            // HandleCourseEnableRetake receives the card's own course object
                            // through the captured loop variable.
                            course.AddAttribute(416, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCourseEnableRetake(studentCourse)));
                            course.AddAttribute(417, "style", "cursor: pointer;");
                            course.AddAttribute(418, scope);
                            course.AddContent(419, _loc["Retake"].Value);
                            course.CloseElement();
                        }
                        else
                        {
                            course.OpenElement(420, "span");
                            course.AddAttribute(421, "title", _loc["No Sections are scheduled this Term"].Value);
                            course.AddAttribute(422, scope);
                            course.AddContent(423, _loc["Retake Not Available"].Value);
                            course.CloseElement();
                        }
                    }
                }
                // Sections are listed for courses whose status does not start with "C", or for
                // such courses once EnableRetake is set. This lets a taken course show its grades
                // and its sections together.
                if (!studentCourse.Status.StartsWith("C") || studentCourse.EnableRetake)
                {
                    foreach (var tcs in studentCourse.AvailableTermCourseSections)
                    {
                        // The tooltip joins description and faculty name. If TermCourseSection is
                        // null, the name part is empty and the result ends in " - ".
                        string sectionTitle = tcs.Description + " - " + tcs.TermCourseSection?.PrimaryFacultyName;
                        course.OpenElement(424, "div");
                        course.AddAttribute(425, "class", "p-2");
                        course.AddAttribute(426, "title", sectionTitle);
                        course.AddAttribute(427, "style", "font-weight: bold;");
                        course.AddAttribute(428, scope);
                        course.OpenElement(429, "span");
                        // Clicking a section hands both the course and that section to
                        // HandleCourseSectionClick. Each section's CssClass is applied to its
                        // label.
                        course.AddAttribute(430, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCourseSectionClick(studentCourse, tcs)));
                        course.AddAttribute(431, "class", "p-1 " + tcs.CssClass);
                        course.AddAttribute(432, scope);
                        course.AddContent(433, tcs.Description);
                        course.CloseElement();
                        course.CloseElement();
                    }
                }
                course.CloseElement();

                // Details are shown only when the course is expanded and one of its sections has
                // IsSelected. The first such section wins, and nothing is drawn if none is
                // selected.
                if (studentCourse.ShowCourseSectionOptions)
                {
                    var selectedSection = studentCourse.AvailableTermCourseSections.FirstOrDefault(w => w.IsSelected);
                    if (selectedSection != null)
                    {
                        RenderSelectedSection(course, studentCourse, selectedSection);
                    }
                }
            }

            // Writes seat availability, campus, section code and instructor, the register button
            // with an optional audit checkbox, and any time-conflict warnings for one chosen
            // section. `TermCourseSection` is dereferenced directly, so it must be non-null here.
            void RenderSelectedSection(RenderTreeBuilder course, StudentCourseModel studentCourse, TcsSummaryInfo selectedSection)
            {
                var section = selectedSection.TermCourseSection;
                // Full means enrolment has reached the maximum. With MaximumStudents 30,
                // StudentCount 30 or more is full, and 28 is not.
                bool isFull = section.StudentCount >= section.MaximumStudents;
                // Audit seats count as full when the section itself is full or the audit count has
                // reached its maximum. For example, 5 of 5 audits is audit-full even if regular
                // seats remain.
                bool auditFull = isFull || !(section.AuditStudentCount < section.MaximumAuditStudents);

                course.OpenElement(434, "div");
                course.AddAttribute(435, scope);
                // Uses the same status/retake condition as the section list, so availability text
                // appears only where sections are offered.
                if (!studentCourse.Status.StartsWith("C") || studentCourse.EnableRetake)
                {
                    if (!isFull)
                    {
                        // With MaximumStudents 30, StudentCount 28, and audits allowed at 5
                        // maximum with 2 used, this reads "2 of 30 seats remaining (3 Audit
                        // available)." The audit part is omitted when AllowAudits is false.
                        string auditText = section.AllowAudits
                            ? $" ({section.MaximumAuditStudents - section.AuditStudentCount} Audit available)"
                            : string.Empty;
                        course.AddContent(436, $"{section.MaximumStudents - section.StudentCount} {_loc["of"]} {section.MaximumStudents} {_loc["seats remaining"]}{auditText}.");
                    }
                    else if (section.TermId == _selectedTermId)
                    {
                        // The full message is shown only for sections in the selected term. A full
                        // section from another term leaves this div empty.
                        course.OpenElement(437, "span");
                        course.AddAttribute(438, scope);
                        course.AddContent(439, _loc["This section is full"].Value);
                        course.AddContent(440, ".  ");
                        course.AddContent(441, _loc["No seats available"].Value);
                        course.AddContent(442, ".");
                        course.CloseElement();
                    }
                }
                course.CloseElement();

                course.OpenElement(444, "div");
                course.AddAttribute(445, scope);
                course.AddContent(446, _loc["Campus"].Value);
                course.AddContent(447, ": ");
                course.OpenElement(448, "b");
                course.AddAttribute(449, scope);
                course.AddContent(450, section.CampusName);
                course.CloseElement();
                course.CloseElement();

                course.OpenElement(452, "div");
                course.AddAttribute(453, scope);
                // The instructor suffix is added only when a faculty name is present, so the line
                // never ends in a bare label.
                string instructor = !string.IsNullOrEmpty(section.PrimaryFacultyName)
                    ? " - Instructor: " + section.PrimaryFacultyName
                    : string.Empty;
                course.AddContent(454, $"{_loc["Section"]}: {section.SectionCode}{instructor}");
                course.CloseElement();
                course.AddMarkupContent(455, "<br b-q4orp8k08t>");

                // The register button stays available for a full section if a registration is
                // already pending for it. For a section that is full and not pending, it is
                // hidden.
                if (selectedSection.IsPendingRegistration || !isFull)
                {
                    course.OpenElement(456, "div");
                    course.AddAttribute(457, "class", "row");
                    course.AddAttribute(458, "style", "display:flex;align-items:center;");
                    course.AddAttribute(459, scope);
                    course.OpenElement(460, "div");
                    course.AddAttribute(461, "class", "col-8");
                    course.AddAttribute(462, scope);
                    // The label comes from GetRegistrationButtonLabel and is computed once per
                    // render, before the button content fragment captures it.
                    string buttonLabel = GetRegistrationButtonLabel(studentCourse, selectedSection);
                    course.OpenComponent<TelerikButton>(463);
                    course.AddAttribute(464, "Class", "course-action-button");
                    // The lambda reads `selectedSection.IsAudit` when clicked, not when rendered,
                    // so it sees the checkbox's latest value.
                    course.AddAttribute(465, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Item_Selected(selectedSection, studentCourse, selectedSection.IsAudit)));
                    course.AddAttribute(466, "ChildContent", (RenderFragment)(buttonContent =>
                    {
                        buttonContent.OpenElement(467, "span");
                        buttonContent.AddAttribute(468, "style", "font-weight:bold;");
                        buttonContent.AddAttribute(469, scope);
                        buttonContent.AddContent(470, buttonLabel);
                        buttonContent.CloseElement();
                    }));
                    course.CloseComponent();
                    course.CloseElement();

                    course.OpenElement(472, "div");
                    course.AddAttribute(473, "class", "col-4");
                    course.AddAttribute(474, "style", "padding-left:5px;");
                    course.AddAttribute(475, scope);
                    // The audit checkbox appears only when the section allows audits, audit seats
                    // remain and the section is not already scheduled. Otherwise the right-hand
                    // column is left empty.
                    if (section.AllowAudits && !auditFull && !selectedSection.IsScheduled)
                    {
                        course.OpenElement(476, "div");
                        course.AddAttribute(477, "class", "row");
                        course.AddAttribute(478, "style", "display:flex;align-items:center;");
                        course.AddAttribute(479, scope);
                        course.OpenElement(480, "div");
                        course.AddAttribute(481, scope);
                        course.OpenComponent<TelerikCheckBox<bool>>(482);
                        course.AddAttribute(483, "Value", selectedSection.IsAudit);
                        // The checkbox writes straight into the section summary object's IsAudit,
                        // which is the same object the register button reads.
                        course.AddAttribute(484, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => selectedSection.IsAudit = value));
                        course.AddAttribute(485, "ValueExpression", (Expression<Func<bool>>)(() => selectedSection.IsAudit));
                        course.CloseComponent();
                        course.CloseElement();
                        course.OpenElement(487, "div");
                        course.AddAttribute(488, "class", "col-9");
                        course.AddAttribute(489, "style", "font-size:12px;text-align:center;font-weight:bold;padding-left:5px;");
                        course.AddAttribute(490, scope);
                        course.AddContent(491, _loc["Register as Audit only"].Value);
                        course.CloseElement();
                        course.CloseElement();
                    }
                    course.CloseElement();
                    course.CloseElement();
                }

                // GetTimeConflicts returns one text line per possible clash. An empty result skips
                // the divider and warning block entirely.
                var conflicts = GetTimeConflicts(section);
                if (conflicts.Any())
                {
                    course.AddMarkupContent(492, "<hr b-q4orp8k08t>");
                    course.OpenElement(493, "div");
                    course.AddAttribute(494, scope);
                    course.AddMarkupContent(495, "<i style=\"color: #edbe71;\" class=\"fas fa-2x fa-exclamation\" b-q4orp8k08t></i>");
                    course.OpenElement(496, "span");
                    course.AddAttribute(497, "style", "vertical-align: top; padding-left: 0.5rem;");
                    course.AddAttribute(498, scope);
                    course.AddContent(499, _loc["Warning"].Value);
                    course.AddContent(500, ":  ");
                    course.AddContent(501, _loc["Possible time conflicts"].Value);
                    course.AddContent(502, ":");
                    course.CloseElement();
                    course.CloseElement();
                    course.OpenElement(504, "ul");
                    course.AddAttribute(505, scope);
                    // Each conflict string is written as plain text content in its own list item,
                    // so it is not parsed as markup.
                    foreach (string conflict in conflicts)
                    {
                        course.OpenElement(506, "li");
                        course.AddAttribute(507, scope);
                        course.AddContent(508, conflict);
                        course.CloseElement();
                    }
                    course.CloseElement();
                }
            }
        }
    }
}
