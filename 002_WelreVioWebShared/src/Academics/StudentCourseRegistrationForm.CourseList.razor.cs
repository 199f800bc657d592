/*
 * Builds the course-registration panel of the student registration form by hand with
 * RenderTreeBuilder, starting from RenderCourseRegistration. It shows a loading card while
 * _loading is set; otherwise it shows a card whose header, title, subtitle and body come from four
 * render methods passed as RenderFragment delegates. Those methods render the credits bar, the
 * search and add buttons, the category chips, and one card per course with indicators, grades,
 * retake links, section chips and the selected section's details. The methods share state through
 * fields of the partial class: _searchText, showSearchBox, showAddCourseArea, AddCourseId,
 * _courseCategoryFilters and selectedSection. Click handlers built with EventCallback.Factory and
 * this component change that state, and Blazor then renders the component again, so each render
 * reads the latest values.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourseRegistrationForm : ComponentBase
    {
        /// <summary>
        /// Selected takes priority over full. A selected section keeps the selected style even when
        /// it has no seats left.
        /// </summary>
        protected string GetCssClass(TcsSummaryInfo tcsSummaryInfo)
        {
            // Checked first, so a selected section never gets the full or available class,
            // whatever its seat counts.
            if (tcsSummaryInfo.IsSelected)
            {
                return "section-selected";
            }
            // Uses >=, so a section whose count went past its maximum still shows as full. For
            // example, 30 of 30 students is full.
            if (tcsSummaryInfo.TermCourseSection.StudentCount >= tcsSummaryInfo.TermCourseSection.MaximumStudents)
            {
                return "section-full";
            }
            // Reached only when the count is below the maximum, for example 29 of 30. A
            // MaximumStudents of 0 makes every section full, because 0 >= 0. A null
            // TermCourseSection throws on the check above.
            return "section-available";
        }

        /// <summary>
        /// The loading card and the main card are both built from fixed sequence numbers. Blazor's
        /// diffing depends on these numbers staying the same between renders, so each one must stay
        /// unique within its branch.
        /// </summary>
        private void RenderCourseRegistration(RenderTreeBuilder builder)
        {
            // This outer p-3 div wraps both branches and is closed at the end of the method,
            // whichever branch ran.
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "p-3");
            // The loading branch uses sequence numbers 62–86 and the main branch starts at 87.
            // Blazor sees the two branches as different content, so switching _loading replaces
            // the card instead of patching it in place.
            if (_loading)
            {
                builder.OpenElement(62, "div");
                builder.OpenComponent<TelerikCard>(64);
                // The fragment runs when TelerikCard renders its content, not during this call, so
                // _loc and _selectedTerm are read at that time.
                builder.AddAttribute(65, "ChildContent", new RenderFragment(cardBuilder =>
                {
                    cardBuilder.OpenComponent<CardHeader>(66);
                    cardBuilder.AddAttribute(67, "ChildContent", new RenderFragment(headerBuilder =>
                    {
                        headerBuilder.OpenElement(68, "span");
                        headerBuilder.AddAttribute(69, "class", "h6");
                        headerBuilder.AddContent(71, _loc["LOADING_TERM_COURSE_SECTIONS"].Value);
                        headerBuilder.CloseElement();
                    }));
                    cardBuilder.CloseComponent();
                    cardBuilder.OpenComponent<CardBody>(73);
                    cardBuilder.AddAttribute(74, "ChildContent", new RenderFragment(bodyBuilder =>
                    {
                        bodyBuilder.OpenElement(75, "div");
                        // While loading, the body shows the term name, so _selectedTerm must
                        // already be set when _loading is true; a null _selectedTerm throws here.
                        bodyBuilder.AddContent(77, _selectedTerm.Name);
                        bodyBuilder.CloseElement();
                        bodyBuilder.OpenElement(79, "div");
                        bodyBuilder.OpenElement(81, "span");
                        bodyBuilder.AddContent(83, _loc["LOADING"].Value);
                        bodyBuilder.CloseElement();
                        // Keeps a space between the Loading text and the spinner that follows on
                        // the same line.
                        bodyBuilder.AddMarkupContent(84, " ");
                        bodyBuilder.OpenComponent<TelerikLoader>(85);
                        bodyBuilder.AddComponentParameter(86, "Type", LoaderType.InfiniteSpinner);
                        bodyBuilder.CloseComponent();
                        bodyBuilder.CloseElement();
                    }));
                    cardBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                // The main card is built from four method groups wrapped as RenderFragment. Each
                // method numbers the frames in its own fragment, and those numbers fall between
                // the ones used here (89, 130, 160, 230).
                builder.OpenComponent<TelerikCard>(87);
                builder.AddAttribute(88, "ChildContent", new RenderFragment(cardBuilder =>
                {
                    cardBuilder.OpenComponent<CardHeader>(89);
                    cardBuilder.AddAttribute(90, "ChildContent", new RenderFragment(RenderCreditsHeader));
                    cardBuilder.CloseComponent();
                    cardBuilder.OpenComponent<CardTitle>(130);
                    cardBuilder.AddAttribute(131, "ChildContent", new RenderFragment(RenderCoursesTitle));
                    cardBuilder.CloseComponent();
                    cardBuilder.OpenComponent<CardSubTitle>(160);
                    cardBuilder.AddAttribute(161, "ChildContent", new RenderFragment(RenderCategoryFilters));
                    cardBuilder.CloseComponent();
                    cardBuilder.OpenComponent<CardBody>(230);
                    cardBuilder.AddAttribute(231, "ChildContent", new RenderFragment(RenderCourseList));
                    cardBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Renders two rows: a text line showing the term credits against the fixed limits, and a
        /// progress bar showing the same value.
        /// </summary>
        private void RenderCreditsHeader(RenderTreeBuilder builder)
        {
            // The progress bar uses a max of 20, matching the maximum printed in the header. 15
            // credits shows the bar three quarters full.
            double creditValue = _termCredits;

            builder.OpenElement(91, "div");
            builder.AddAttribute(92, "class", "row pt-2");
            builder.OpenElement(94, "div");
            builder.AddAttribute(95, "class", "col-12");
            builder.AddAttribute(96, "style", "white-space: nowrap;");
            builder.AddContent(98, _loc["CREDITS"].Value);
            // A non-breaking space inside a label separates the Credits caption from the bold
            // count.
            builder.AddMarkupContent(100, "<label> &nbsp;</label>");
            builder.OpenElement(101, "b");
            // _termCredits is written as it is, with no formatting, so the text and the bar always
            // show the same number.
            builder.AddContent(103, _termCredits);
            builder.CloseElement();
            builder.AddMarkupContent(104, " (");
            builder.OpenElement(105, "label");
            builder.AddContent(107, _loc["MIN"].Value);
            // The non-breaking space, together with nowrap on the row, keeps each caption on the
            // same line as its value.
            builder.AddContent(108, ": \u00A0");
            builder.CloseElement();
            // The 10 and 20 credit limits are fixed in the markup. They are not read from the term
            // or the student.
            builder.AddMarkupContent(109, "<b>10</b> ");
            builder.OpenElement(110, "label");
            builder.AddContent(112, _loc["MAX"].Value);
            builder.AddContent(113, ": \u00A0");
            builder.CloseElement();
            builder.AddMarkupContent(114, "<b>20</b>)");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(116, "div");
            builder.AddAttribute(117, "class", "row");
            builder.OpenElement(119, "div");
            builder.AddAttribute(120, "class", "col-12");
            builder.OpenComponent<TelerikProgressBar>(122);
            builder.AddComponentParameter(123, "Class", "full-bar");
            // The d suffix passes a double, so Max has the same type as creditValue.
            builder.AddComponentParameter(124, "Max", 20d);
            builder.AddComponentParameter(125, "Value", creditValue);
            builder.AddAttribute(126, "ChildContent", new RenderFragment(barBuilder =>
            {
                barBuilder.OpenComponent<ProgressBarLabel>(127);
                // The bar's own label is hidden, so the credit number appears only in the text row
                // above.
                barBuilder.AddComponentParameter(128, "Visible", false);
                barBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the title row: a clickable Courses caption, then three right-floated items.
        /// </summary>
        private void RenderCoursesTitle(RenderTreeBuilder builder)
        {
            builder.OpenElement(132, "div");
            builder.AddAttribute(133, "class", "pt-4 px-3");
            builder.OpenElement(135, "span");
            builder.AddAttribute(136, "style", "cursor: pointer;");
            // Clicking the caption only calls HandleCourseLabelClick; this method sets no state
            // for it.
            builder.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCourseLabelClick));
            builder.AddContent(139, _loc["COURSES"].Value);
            builder.CloseElement();
            // Adding a course is offered only in the admin portal and only when the form is not
            // read-only. The flag is read on each render.
            if (!isReadonly && RegistrationFromAdminPortal)
            {
                // Floated spans stack from the right in render order. The Add button, rendered
                // first, is rightmost, then the spacer, then Search to its left.
                builder.OpenElement(140, "span");
                builder.AddAttribute(141, "style", "float: right");
                builder.OpenComponent<TelerikButton>(143);
                builder.AddComponentParameter(144, "Icon", FontIcon.Plus);
                builder.AddComponentParameter(145, "Title", _loc["ADD_COURSE"].Value);
                builder.AddComponentParameter(146, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddCourseClick));
                builder.AddAttribute(147, "ChildContent", new RenderFragment(buttonBuilder => buttonBuilder.AddContent(148, _loc["ADD"].Value)));
                builder.CloseComponent();
                builder.CloseElement();
            }
            // This spacer renders even when the Add button is hidden.
            builder.AddMarkupContent(149, "<span style=\"float: right\"> &nbsp;</span>");
            builder.OpenElement(150, "span");
            builder.AddAttribute(151, "style", "float: right");
            builder.OpenComponent<TelerikButton>(153);
            builder.AddComponentParameter(154, "Icon", FontIcon.Search);
            builder.AddComponentParameter(155, "Title", _loc["SEARCH"].Value);
            // Opening search closes the add-course panel, so the two panels are never open
            // together from this button.
            builder.AddComponentParameter(156, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // A second click hides the box again. Hiding it this way keeps _searchText, so the
                // course list stays filtered. Only the Cancel button in RenderSearchBox clears it.
                showSearchBox = !showSearchBox;
                showAddCourseArea = false;
            }));
            builder.AddAttribute(157, "ChildContent", new RenderFragment(buttonBuilder => buttonBuilder.AddContent(158, _loc["SEARCH"].Value)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the four category chips in a fixed order. Each key is looked up in
        /// _courseCategoryFilters by RenderCategoryFilter, so these four strings must match its
        /// keys.
        /// </summary>
        private void RenderCategoryFilters(RenderTreeBuilder builder)
        {
            builder.OpenElement(162, "div");
            builder.AddAttribute(163, "class", "pt-2 px-4 row");
            builder.AddAttribute(164, "style", "font-size: smaller;");
            RenderCategoryFilter(builder, "planned", _loc["PLANNED_BY_STUDENT"].Value, "fa-star", _loc["PLANNED"].Value);
            // Required uses the same localized text for the tooltip and the visible label, while
            // the other chips show a longer tooltip than their label.
            RenderCategoryFilter(builder, "required", _loc["REQUIRED"].Value, "fa-asterisk", _loc["REQUIRED"].Value);
            RenderCategoryFilter(builder, "recommended", _loc["RECOMMENDED_BY_ADVISOR"].Value, "fa-badge-check", _loc["RECOMMENDED"].Value);
            // The keys planned, required, recommended and outside produce the cat-* classes, which
            // RenderCourseCard also passes to its indicators. A chip and its matching card mark
            // therefore share one indicator class.
            RenderCategoryFilter(builder, "outside", _loc["OUTSIDE_PROGRAM_REQUIREMENTS"].Value, "fa-circle", _loc["OTHER"].Value);
            builder.CloseElement();
        }

        /// <summary>
        /// The category key picks both the cat-&lt;key&gt; indicator class and the current on/off
        /// class from _courseCategoryFilters. The trailing space keeps the class list well formed
        /// when the state is "".
        /// </summary>
        private void RenderCategoryFilter(RenderTreeBuilder builder, string category, string title, string icon, string label)
        {
            // Every chip uses the same sequence numbers 166–180. Blazor diffs the four sibling
            // chips by their order, as it does for elements made in a loop.
            builder.OpenElement(166, "div");
            // The lambda captures this call's category, so each chip passes its own key to
            // HandleCatFilterClick.
            builder.AddAttribute(167, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCatFilterClick(category)));
            builder.AddAttribute(168, "title", title);
            // The same filter-state class is added to the wrapper, the indicator and the
            // description, so all three change style together when the state changes.
            builder.AddAttribute(169, "class", "course-cat-wrapper col pt-1 " + _courseCategoryFilters[category] + " ");
            builder.AddAttribute(170, "style", "white-space: nowrap;");
            builder.OpenElement(172, "span");
            builder.AddAttribute(173, "class", "course-cat-indicator cat-" + category + " " + _courseCategoryFilters[category] + " ");
            // The icon name is written into raw markup. Every caller passes one of the fixed fa-*
            // literals above.
            builder.AddMarkupContent(175, "<i class=\"fas " + icon + "\"></i>");
            builder.CloseElement();
            builder.AddMarkupContent(176, " ");
            builder.OpenElement(177, "span");
            builder.AddAttribute(178, "class", "course-cat-description " + _courseCategoryFilters[category] + " ");
            builder.AddContent(180, label);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The list is filtered only by a case-insensitive substring match of the course name
        /// against the search text. Null search text matches every course, and the category chips
        /// do not affect this loop. A null CourseName throws.
        /// </summary>
        private void RenderCourseList(RenderTreeBuilder builder)
        {
            // The search and add panels render in a p-3 div above the scrolling list, each only
            // while its flag is set.
            builder.OpenElement(232, "div");
            builder.AddAttribute(233, "class", "p-3");
            if (showSearchBox)
            {
                RenderSearchBox(builder);
            }
            if (showAddCourseArea)
            {
                RenderAddCourseArea(builder);
            }
            builder.CloseElement();

            // The list scrolls inside a box sized to the viewport minus 28rem, so the card's
            // header and filters stay in view.
            builder.OpenElement(314, "div");
            builder.AddAttribute(315, "id", "courses-container");
            builder.AddAttribute(316, "style", "overflow-y: auto;  height: calc(100vh - 28rem); max-height: calc(100vh - 28rem); ");
            // The Where is evaluated afresh on each render, and both sides are upper-cased there,
            // so the list follows _searchText as soon as it changes.
            foreach (StudentCourseModel studentCourse in _filteredData.Where(w => w.CourseName.ToUpper().Contains((_searchText ?? "").ToUpper())))
            {
                // No key is set on these divs, so Blazor pairs each course card with the previous
                // render by position in the filtered list.
                builder.OpenElement(318, "div");
                // The element id crse-<CourseId> assumes a course appears only once in
                // _filteredData. A duplicate gives two elements with the same id.
                builder.AddAttribute(319, "id", $"crse-{studentCourse.CourseId}");
                builder.AddAttribute(320, "class", "pb-2 pr-2");
                builder.OpenComponent<TelerikCard>(322);
                builder.AddComponentParameter(323, "Class", "registration-card");
                builder.AddAttribute(324, "ChildContent", new RenderFragment(cardBuilder =>
                {
                    cardBuilder.OpenComponent<CardBody>(325);
                    // studentCourse is a new variable on each pass of the foreach, so each card's
                    // fragment renders its own course even though it runs later.
                    cardBuilder.AddAttribute(326, "ChildContent", new RenderFragment(bodyBuilder => RenderCourseCard(bodyBuilder, studentCourse)));
                    cardBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Shows a card with a combo box bound to _searchText and a Cancel button.
        /// </summary>
        private void RenderSearchBox(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(235);
            builder.AddAttribute(236, "ChildContent", new RenderFragment(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(237);
                cardBuilder.AddAttribute(238, "ChildContent", new RenderFragment(headerBuilder => headerBuilder.AddContent(239, _loc["SEARCH_STUDENT_COURSE_LIST"].Value)));
                cardBuilder.CloseComponent();
                cardBuilder.OpenComponent<CardBody>(241);
                cardBuilder.AddAttribute(242, "ChildContent", new RenderFragment(bodyBuilder =>
                {
                    // The suggestions come from _filteredData, the same list the course loop
                    // filters, so only course names already in the student's list are offered.
                    bodyBuilder.OpenComponent<TelerikComboBox<StudentCourseModel, string>>(243);
                    // AllowCustom lets typed text that matches no course name become the search
                    // text. The list then shows partial matches.
                    bodyBuilder.AddComponentParameter(244, "AllowCustom", true);
                    bodyBuilder.AddComponentParameter(245, "Placeholder", _loc["SEARCH"].Value);
                    bodyBuilder.AddComponentParameter(246, "Filterable", true);
                    bodyBuilder.AddComponentParameter(247, "Data", _filteredData);
                    bodyBuilder.AddComponentParameter(248, "TextField", "CourseName");
                    // Text and value are both CourseName, so picking a suggestion sets _searchText
                    // to that full name. The substring filter then keeps that course and any
                    // course whose name contains it.
                    bodyBuilder.AddComponentParameter(249, "ValueField", "CourseName");
                    bodyBuilder.AddComponentParameter(250, "Value", _searchText);
                    // The callback targets this component, so after _searchText is set the
                    // component renders again and the list below is filtered again.
                    bodyBuilder.AddComponentParameter(251, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _searchText = value));
                    // ValueExpression tells the combo box which field is bound, the same
                    // _searchText that Value and ValueChanged use.
                    bodyBuilder.AddComponentParameter(252, "ValueExpression", (Expression<Func<string>>)(() => _searchText));
                    bodyBuilder.CloseComponent();
                    // The empty paragraph only adds vertical space before the button row.
                    bodyBuilder.AddMarkupContent(253, "<p></p>");
                    bodyBuilder.OpenElement(254, "p");
                    bodyBuilder.OpenComponent<TelerikButton>(256);
                    bodyBuilder.AddComponentParameter(257, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        // Cancel resets the search to "", which matches every course, and hides
                        // the box.
                        _searchText = "";
                        showSearchBox = false;
                    }));
                    bodyBuilder.AddAttribute(258, "ChildContent", new RenderFragment(buttonBuilder => buttonBuilder.AddContent(259, _loc["CANCEL"].Value)));
                    bodyBuilder.CloseComponent();
                    bodyBuilder.CloseElement();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows an add-course card with a multi-column combo box over _courseList and Save and
        /// Cancel buttons.
        /// </summary>
        private void RenderAddCourseArea(RenderTreeBuilder builder)
        {
            builder.OpenElement(260, "p");
            builder.OpenElement(262, "div");
            builder.OpenComponent<TelerikCard>(264);
            builder.AddAttribute(265, "ChildContent", new RenderFragment(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardHeader>(266);
                cardBuilder.AddAttribute(267, "ChildContent", new RenderFragment(headerBuilder => headerBuilder.AddContent(268, _loc["ADD_A_COURSE"].Value)));
                cardBuilder.CloseComponent();
                cardBuilder.OpenComponent<CardBody>(270);
                cardBuilder.AddAttribute(271, "ChildContent", new RenderFragment(bodyBuilder =>
                {
                    // The value type is int?, matching the Id value field and AddCourseId.
                    // AddCourseId stays null until a course is picked.
                    bodyBuilder.OpenComponent<TelerikMultiColumnComboBox<CourseListModel, int?>>(272);
                    bodyBuilder.AddComponentParameter(273, "Data", _courseList);
                    bodyBuilder.AddComponentParameter(274, "Filterable", true);
                    bodyBuilder.AddComponentParameter(275, "TextField", "Code");
                    bodyBuilder.AddComponentParameter(276, "ValueField", "Id");
                    bodyBuilder.AddComponentParameter(277, "Value", AddCourseId);
                    bodyBuilder.AddComponentParameter(278, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => AddCourseId = value));
                    bodyBuilder.AddComponentParameter(279, "ValueExpression", (Expression<Func<int?>>)(() => AddCourseId));
                    // The column Field strings name properties of CourseListModel. Code is also
                    // the text shown once a course is chosen.
                    bodyBuilder.AddComponentParameter(280, "MultiColumnComboBoxColumns", new RenderFragment(columnBuilder =>
                    {
                        RenderCourseColumn(columnBuilder, "120px", "Code", _loc["COURSE"].Value);
                        RenderCourseColumn(columnBuilder, "220px", "Name", _loc["NAME"].Value);
                        RenderCourseColumn(columnBuilder, "100px", "CreditHours", _loc["CREDIT_HOURS"].Value);
                        RenderCourseColumn(columnBuilder, "100px", "ClockHours", _loc["CLOCK_HOURS"].Value);
                    }));
                    bodyBuilder.CloseComponent();
                    bodyBuilder.AddMarkupContent(300, "<p></p>");
                    bodyBuilder.OpenElement(301, "p");
                    bodyBuilder.OpenComponent<TelerikButton>(303);
                    // Saving is handed to AddSelectedCourseHandler. The chosen course is held in
                    // AddCourseId, which is bound above.
                    bodyBuilder.AddComponentParameter(304, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddSelectedCourseHandler));
                    bodyBuilder.AddAttribute(305, "ChildContent", new RenderFragment(buttonBuilder => buttonBuilder.AddContent(306, _loc["SAVE_COURSE"].Value)));
                    bodyBuilder.CloseComponent();
                    // A text space and a non-breaking space keep the Save and Cancel buttons
                    // apart.
                    bodyBuilder.AddContent(307, " ");
                    bodyBuilder.AddMarkupContent(308, "<span>&nbsp; </span>");
                    bodyBuilder.OpenComponent<TelerikButton>(309);
                    bodyBuilder.AddComponentParameter(310, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        // This Cancel only hides the panel and leaves AddCourseId as it is, so the
                        // last choice is still shown when the panel opens again.
                        showAddCourseArea = false;
                    }));
                    bodyBuilder.AddAttribute(311, "ChildContent", new RenderFragment(buttonBuilder => buttonBuilder.AddContent(312, _loc["CANCEL"].Value)));
                    bodyBuilder.CloseComponent();
                    bodyBuilder.CloseElement();
                }));
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Every column uses sequence 281–284. The four calls produce siblings that Blazor diffs by
        /// order.
        /// </summary>
        private void RenderCourseColumn(RenderTreeBuilder builder, string width, string field, string title)
        {
            builder.OpenComponent<MultiColumnComboBoxColumn>(281);
            builder.AddComponentParameter(282, "Width", width);
            builder.AddComponentParameter(283, "Field", field);
            builder.AddComponentParameter(284, "Title", title);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one right-floated category mark. It uses the same course-cat-indicator class as
        /// the filter chips, plus the cat-* class passed in.
        /// </summary>
        private void RenderCourseIndicator(RenderTreeBuilder builder, string title, string categoryClass, string icon)
        {
            builder.OpenElement(327, "span");
            builder.AddAttribute(328, "style", "float: right; margin: 0.1rem;");
            builder.AddAttribute(329, "title", title);
            // categoryClass and icon are fixed literals from RenderCourseCard, not course data.
            builder.AddAttribute(330, "class", "course-cat-indicator " + categoryClass);
            builder.AddMarkupContent(332, "<i class=\"fas " + icon + "\"></i>");
            builder.CloseElement();
        }

        /// <summary>
        /// The indicators float right, so the first one rendered ends up rightmost. A course can
        /// show both the recommended and planned marks.
        /// </summary>
        private void RenderCourseCard(RenderTreeBuilder builder, StudentCourseModel studentCourse)
        {
            // IsRequired decides between the outside mark here and the required mark below, so a
            // card always shows exactly one of the two.
            if (!studentCourse.IsRequired)
            {
                RenderCourseIndicator(builder, _loc["OUTSIDE_PROGRAM_REQUIREMENTS"].Value, "cat-outside", "fa-circle");
            }
            // A null RecommendedTermId becomes 0, so this matches only if _selectedTermId is 0.
            if (studentCourse.RecommendedTermId.GetValueOrDefault() == _selectedTermId)
            {
                // Rendered after the outside mark and before the required one. For a required
                // course that is both planned and recommended for the term, the marks read from
                // left to right: star, asterisk, badge.
                RenderCourseIndicator(builder, _loc["RECOMMENDED_BY_ADVISOR"].Value, "cat-recommended", "fa-badge-check");
            }
            if (studentCourse.IsRequired)
            {
                RenderCourseIndicator(builder, _loc["REQUIRED"].Value, "cat-required", "fa-asterisk");
            }
            // PlannedTermId follows the same null-to-0 rule as RecommendedTermId above.
            if (studentCourse.PlannedTermId.GetValueOrDefault() == _selectedTermId)
            {
                RenderCourseIndicator(builder, _loc["PLANNED_BY_STUDENT"].Value, "cat-planned", "fa-star");
            }

            // The heading shows the code and name as they are. A null name shows as empty here,
            // although the list filter throws on it first.
            builder.OpenElement(351, "span");
            builder.AddAttribute(352, "style", "font-weight: 700; font-size: 16px;");
            builder.AddContent(354, studentCourse.CourseCode);
            builder.AddContent(355, " - ");
            builder.AddContent(356, studentCourse.CourseName);
            builder.CloseElement();

            builder.OpenElement(358, "div");
            builder.AddAttribute(359, "style", "font-size: 11px;");
            builder.OpenElement(361, "span");
            builder.OpenElement(363, "b");
            builder.AddContent(365, _loc["CREDITS"].Value);
            builder.AddContent(366, ":");
            builder.CloseElement();
            builder.AddContent(367, " ");
            builder.AddContent(368, studentCourse.CreditHours);
            builder.CloseElement();
            builder.AddMarkupContent(369, " ");
            builder.OpenElement(370, "span");
            builder.OpenElement(372, "b");
            builder.AddContent(374, _loc["HOURS"].Value);
            builder.AddContent(375, ":");
            builder.CloseElement();
            builder.AddContent(376, " ");
            builder.AddContent(377, studentCourse.ClockHours);
            builder.CloseElement();
            builder.CloseElement();

            // The prerequisites link is shown only in the admin portal and passes this card's
            // course to HandlePrereqShow.
            if (RegistrationFromAdminPortal)
            {
                builder.OpenElement(378, "div");
                builder.AddAttribute(379, "style", "font-size: 11px;");
                builder.OpenElement(381, "span");
                builder.OpenElement(383, "button");
                builder.AddAttribute(384, "style", "font-size: 11px; padding-left: 0px;");
                builder.AddAttribute(385, "class", "btn btn-link");
                builder.AddAttribute(386, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandlePrereqShow(studentCourse)));
                builder.AddContent(388, _loc["VIEW_PREREQUISITES"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.AddMarkupContent(389, "<br>");
            builder.OpenElement(390, "div");
            builder.AddAttribute(391, "class", "row");
            // Status starting with "C" means completed. A null Status throws here.
            bool isCompleted = studentCourse.Status.StartsWith("C");
            if (isCompleted)
            {
                RenderCompletedCourse(builder, studentCourse);
            }
            // For completed courses, sections render only once retake is enabled.
            if (!isCompleted || studentCourse.EnableRetake)
            {
                // One clickable chip is rendered per available section. A null
                // AvailableTermCourseSections throws here.
                foreach (TcsSummaryInfo tcs in studentCourse.AvailableTermCourseSections)
                {
                    // The null-conditional keeps a missing TermCourseSection from throwing in the
                    // tooltip; the tooltip then ends in "- " with no name.
                    string sectionTitle = tcs.Description + " - " + tcs.TermCourseSection?.PrimaryFacultyName;
                    builder.OpenElement(443, "div");
                    builder.AddAttribute(444, "class", "p-2");
                    builder.AddAttribute(445, "title", sectionTitle);
                    builder.AddAttribute(446, "style", "font-weight: bold;");
                    builder.OpenElement(448, "span");
                    // The click passes both the course and the section, so the handler knows which
                    // course card the chip belongs to.
                    builder.AddAttribute(449, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCourseSectionClick(studentCourse, tcs)));
                    // The chip's style comes from tcs.CssClass as stored on the summary; this loop
                    // does not call GetCssClass.
                    builder.AddAttribute(450, "class", "p-1 " + tcs.CssClass);
                    builder.AddContent(452, tcs.Description);
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            builder.CloseElement();

            // Section details appear only when the course asks for them and one of its sections is
            // marked selected.
            if (studentCourse.ShowCourseSectionOptions)
            {
                // The selected section is written to a field during render, so the last course
                // card rendered decides its value.
                selectedSection = studentCourse.AvailableTermCourseSections.FirstOrDefault(w => w.IsSelected);
                // FirstOrDefault means only the first selected section is shown if several are
                // marked. When none is selected, nothing more renders, but selectedSection has
                // still been set to null.
                if (selectedSection != null)
                {
                    RenderSelectedSection(builder, studentCourse, selectedSection);
                }
            }
        }

        /// <summary>
        /// Renders what is known about a completed course, then, when allowed, a Retake link or a
        /// note that no sections exist.
        /// </summary>
        private void RenderCompletedCourse(RenderTreeBuilder builder, StudentCourseModel studentCourse)
        {
            builder.OpenElement(393, "ul");
            builder.AddAttribute(394, "class", "nav flex-column");
            builder.OpenElement(396, "li");
            builder.AddAttribute(397, "class", "px-2");
            builder.AddContent(399, _loc["TAKEN"].Value);
            builder.AddContent(400, " - ");
            // The first item is always rendered; a null TermName shows as empty text.
            builder.AddContent(401, studentCourse.TermName);
            builder.CloseElement();
            // The equivalent-course line shows the equivalent code with StatusName, and only when
            // EquivalentCourseId has a value.
            if (studentCourse.EquivalentCourseId.HasValue)
            {
                builder.OpenElement(402, "li");
                builder.AddAttribute(403, "class", "px-2");
                builder.AddContent(405, _loc["EQUIVALENT_COURSE"].Value);
                builder.AddContent(406, ": ");
                builder.AddContent(407, studentCourse.EquivalentCourseCode);
                builder.AddContent(408, " - ");
                builder.AddContent(409, studentCourse.StatusName);
                builder.CloseElement();
            }
            // A numeric grade is shown only when present. A grade of 0 still shows, because only
            // null is skipped.
            if (studentCourse.NumericGrade.HasValue)
            {
                builder.OpenElement(410, "li");
                builder.AddAttribute(411, "class", "px-2");
                builder.AddContent(413, _loc["NUMERIC_GRADE"].Value);
                builder.AddContent(414, ": ");
                builder.OpenElement(415, "span");
                builder.AddAttribute(416, "class", "px-2");
                builder.OpenElement(418, "b");
                builder.AddContent(420, studentCourse.NumericGrade.Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            // An empty letter grade is skipped the same way as a null one.
            if (!string.IsNullOrEmpty(studentCourse.LetterGrade))
            {
                builder.OpenElement(421, "li");
                builder.AddAttribute(422, "class", "px-2");
                builder.AddContent(424, _loc["LETTER_GRADE"].Value);
                builder.AddContent(425, ":  ");
                builder.OpenElement(426, "span");
                builder.AddAttribute(427, "class", "px-2");
                builder.OpenElement(429, "b");
                builder.AddContent(431, studentCourse.LetterGrade);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(432, "<br>");

            // Retake is offered only for courses registered in a different term, marked CanRetake,
            // and not satisfied through an equivalent course.
            if (studentCourse.RegisteredTermId.GetValueOrDefault() != _selectedTermId && studentCourse.CanRetake && !studentCourse.EquivalentCourseId.HasValue)
            {
                // Whether Retake is offered depends on the course having sections in this term.
                // For example, a course registered in term 5, viewed in term 7 with CanRetake set
                // and two sections, shows the link. With no sections it shows the not-available
                // text, with the reason as a tooltip.
                if (studentCourse.AvailableTermCourseSections.Any())
                {
                    builder.OpenElement(433, "button");
                    builder.AddAttribute(434, "class", "btn btn-link");
                    // The returned task is not awaited, so errors from the retake handler are not
                    // seen by this click handler.
                    builder.AddAttribute(435, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        HandleCourseEnableRetake(studentCourse);
                    }));
                    builder.AddAttribute(436, "style", "cursor: pointer;");
                    builder.AddContent(438, _loc["RETAKE"].Value);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(439, "span");
                    builder.AddAttribute(440, "title", _loc["NO_SECTIONS_ARE_SCHEDULED_THIS_TERM"].Value);
                    builder.AddContent(442, _loc["RETAKE_NOT_AVAILABLE"].Value);
                    builder.CloseElement();
                }
            }
        }

        /// <summary>
        /// Renders details for the section chosen in RenderCourseCard: seats, approval notice,
        /// campus, section and instructor, an action button with an optional audit checkbox, and
        /// time-conflict warnings.
        /// </summary>
        private void RenderSelectedSection(RenderTreeBuilder builder, StudentCourseModel studentCourse, TcsSummaryInfo section)
        {
            var termSection = section.TermCourseSection;
            // Full uses the same >= rule as GetCssClass. auditFull is also true when the main
            // section is full, even if audit seats remain.
            bool sectionFull = termSection.StudentCount >= termSection.MaximumStudents;
            // For example, with 22 of 30 seats used and 5 of 5 audit seats used, sectionFull is
            // false but auditFull is true, because 5 < 5 fails.
            bool auditFull = sectionFull || !(termSection.AuditStudentCount < termSection.MaximumAuditStudents);

            builder.OpenElement(453, "div");
            // Same completed-or-retake rule as the section chips, so seat text appears only where
            // chips were rendered.
            if (!studentCourse.Status.StartsWith("C") || studentCourse.EnableRetake)
            {
                if (!sectionFull)
                {
                    // Audit seats left are maximum minus count. For example, 5 audit seats with 2
                    // used appends " (3 Audit available)".
                    string auditInfo = termSection.AllowAudits
                        ? $" ({termSection.MaximumAuditStudents - termSection.AuditStudentCount} Audit available)"
                        : string.Empty;
                    // Remaining seats are maximum minus count. For example, 30 seats with 22 used
                    // prints "8 of 30".
                    builder.AddContent(455, $"{termSection.MaximumStudents - termSection.StudentCount} {_loc["OF"]} {termSection.MaximumStudents} {_loc["SEATS_REMAINING"]}{auditInfo}.");
                }
                else if (termSection.TermId == _selectedTermId)
                {
                    builder.OpenElement(456, "span");
                    builder.AddContent(458, _loc["THIS_SECTION_IS_FULL"].Value);
                    builder.AddContent(459, ".  ");
                    builder.AddContent(460, _loc["NO_SEATS_AVAILABLE"].Value);
                    builder.AddContent(461, ".");
                    builder.CloseElement();
                }
            }
            builder.CloseElement();

            // Option 2 shows the instructor-approval notice only to users outside the admin
            // portal.
            if (!RegistrationFromAdminPortal && termSection.PortalRegistrationOptionId == 2)
            {
                builder.OpenElement(462, "div");
                builder.AddAttribute(463, "style", "font-weight: bolder; padding-top: 0.4rem; padding-bottom: 0.3rem;");
                builder.OpenElement(465, "span");
                builder.AddMarkupContent(467, "<i class=\"fas fa-exclamation-circle\"></i> ");
                builder.AddContent(468, _loc["THIS_COURSE_SECTION_REQUIRES_INSTRUCTOR_APPROVAL"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }

            // The campus name is written as it is; a null name shows as an empty bold element.
            builder.OpenElement(469, "div");
            builder.AddContent(471, _loc["CAMPUS"].Value);
            builder.AddContent(472, ": ");
            builder.OpenElement(473, "b");
            builder.AddContent(475, termSection.CampusName);
            builder.CloseElement();
            builder.CloseElement();

            // The instructor part is left out when there is no primary faculty name. Otherwise it
            // is appended after the section code.
            string instructor = !string.IsNullOrEmpty(termSection.PrimaryFacultyName)
                ? " - Instructor: " + termSection.PrimaryFacultyName
                : string.Empty;
            builder.OpenElement(477, "div");
            // The localized strings are interpolated directly, which writes their text, the same
            // as reading .Value.
            builder.AddContent(479, $"{_loc["SECTION"]}: {termSection.SectionCode}{instructor}");
            builder.CloseElement();
            builder.AddMarkupContent(480, "<br>");

            // A section that is pending registration keeps its action button even when full, so
            // the pending registration can still be acted on.
            if (section.IsPendingRegistration || !sectionFull)
            {
                builder.OpenElement(481, "div");
                builder.AddAttribute(482, "class", "row");
                builder.AddAttribute(483, "style", "display:flex;align-items:center;");
                builder.OpenElement(485, "div");
                builder.AddAttribute(486, "class", "col-8");
                // The label is worked out once per render and captured by the fragment below, so
                // it changes only when the component renders again.
                string buttonLabel = GetRegistrationButtonLabel(studentCourse, section);
                builder.OpenComponent<TelerikButton>(488);
                builder.AddComponentParameter(489, "Class", "course-action-button");
                // The audit flag is read when the click happens, so a checkbox change made after
                // rendering is included.
                builder.AddComponentParameter(490, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => CheckAvailableTcsSummaryInfo(section, studentCourse, section.IsAudit)));
                builder.AddAttribute(491, "ChildContent", new RenderFragment(buttonBuilder =>
                {
                    buttonBuilder.OpenElement(492, "span");
                    buttonBuilder.AddAttribute(493, "style", "font-weight:bold;");
                    buttonBuilder.AddContent(495, buttonLabel);
                    buttonBuilder.CloseElement();
                }));
                builder.CloseComponent();
                builder.CloseElement();

                builder.OpenElement(497, "div");
                builder.AddAttribute(498, "class", "col-4");
                builder.AddAttribute(499, "style", "padding-left:5px;");
                // The audit checkbox is offered only when audits are allowed, audit seats remain,
                // and the section is not already scheduled.
                if (termSection.AllowAudits && !auditFull && !section.IsScheduled)
                {
                    builder.OpenElement(501, "div");
                    builder.AddAttribute(502, "class", "row");
                    builder.AddAttribute(503, "style", "display:flex;align-items:center;");
                    builder.OpenElement(505, "div");
                    builder.OpenComponent<TelerikCheckBox<bool>>(507);
                    builder.AddComponentParameter(508, "Value", section.IsAudit);
                    // The checkbox writes straight into the section object from the course's list.
                    // The choice lasts across renders as long as that object stays in the list.
                    builder.AddComponentParameter(509, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => section.IsAudit = value));
                    builder.AddComponentParameter(510, "ValueExpression", (Expression<Func<bool>>)(() => section.IsAudit));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.OpenElement(512, "div");
                    builder.AddAttribute(513, "class", "col-9");
                    builder.AddAttribute(514, "style", "font-size:12px;text-align:center;font-weight:bold;padding-left:5px;");
                    builder.AddContent(516, _loc["REGISTER_AS_AUDIT_ONLY"].Value);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }

            // Time conflicts are checked against the shown section on every render.
            string[] timeConflicts = GetTimeConflicts(termSection);
            // Any() is called on the returned array, so GetTimeConflicts must not return null. An
            // empty array shows no warning.
            if (timeConflicts.Any())
            {
                builder.AddMarkupContent(517, "<hr>");
                builder.OpenElement(518, "div");
                // The colored exclamation icon sits on the same line as the Warning caption, which
                // is aligned to its top.
                builder.AddMarkupContent(520, "<i style=\"color: #edbe71;\" class=\"fas fa-2x fa-exclamation\"></i> ");
                builder.OpenElement(521, "span");
                builder.AddAttribute(522, "style", "vertical-align: top; padding-left: 0.5rem;");
                builder.AddContent(524, _loc["WARNING"].Value);
                builder.AddContent(525, ":  ");
                builder.AddContent(526, _loc["POSSIBLE_TIME_CONFLICTS"].Value);
                builder.AddContent(527, ":");
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(529, "ul");
                foreach (string conflict in timeConflicts)
                {
                    // Each conflict string becomes one list item, in the order GetTimeConflicts
                    // returns them.
                    builder.OpenElement(531, "li");
                    builder.AddContent(533, conflict);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }
    }
}
