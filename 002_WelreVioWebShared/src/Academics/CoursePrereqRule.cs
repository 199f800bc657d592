/*
 * Renders one editable row for a single course prerequisite rule, picking the editor fields by the
 * exact runtime type of the Rule parameter. OnParametersSet records that type, copies a name from
 * the matching default instance onto the rule, and then swaps that default for the passed rule, so
 * the inputs edit the parent's rule object in place through their change callbacks.
 * BuildRenderTree lays out a label and picker for the rule's target item, a value or status field,
 * and a trailing cell. That cell is either a remove icon that raises OnRemoveItem with the rule id
 * or, in evaluation mode, a pass or fail icon taken from StudentPrereqResults. Course-based rules
 * also get two checkboxes. The private helpers wrap shared components in render-tree regions so
 * their sequence numbers stay local.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Web.Shared.Admissions;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.DocumentManagement;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Academics
{
    public class CoursePrereqRule : ComponentBase
    {
        /// <summary>
        /// Must be non-null by the time parameters are set, since OnParametersSet calls
        /// Rule.GetType() on it. Its Name is overwritten there, and its fields are changed in place
        /// by the inputs, so the parent's object already holds the edits without any extra
        /// callback.
        /// </summary>
        [Parameter]
        public CourseRule Rule { get; set; }

        [Parameter]
        public string Name { get; set; }

        /// <summary>
        /// Raised with Rule.Id when the trash icon is clicked. The icon is rendered only outside
        /// evaluation mode, so removal is not offered while results are shown.
        /// </summary>
        [Parameter]
        public EventCallback<int> OnRemoveItem { get; set; }


        /// <summary>
        /// Switches the last column from the remove icon to a result icon, and makes
        /// OnParametersSet look up this rule's entry in StudentPrereqResults.
        /// </summary>
        [Parameter]
        public bool ShowInEvaluationMode { get; set; }

        /// <summary>
        /// Resolves the visible captions. Rule labels use Rule.Name as the key, so the names copied
        /// in OnParametersSet double as resource keys.
        /// </summary>
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Exact runtime type of Rule, captured in OnParametersSet. BuildRenderTree compares it
        /// with ==, so a subclass of one of the rule types matches none of the branches and renders
        /// only the trailing column.
        /// </summary>
        private Type ruleType { get; set; }

        /// <summary>
        /// Searched by RuleId in OnParametersSet. It defaults to an empty list, so Any() has a list
        /// to test when the parent never sets it.
        /// </summary>
        [Parameter] public List<RuleResult> StudentPrereqResults { get; set; } = new();


        // COURSE RULES
        private PriorCourseRule priorCourseRule { get; set; } = new(@"REQUIRED_COURSE", 0, 0, 0, null, false, false);
        /// <summary>
        /// Like priorCourseRule above, each default instance stands in until OnParametersSet sees a
        /// rule of its type. At that point its Name is copied to Rule.Name, and the field is
        /// replaced by Rule itself. BuildRenderTree only renders the branch for the matching type,
        /// so the defaults' other values never reach the screen.
        /// </summary>
        private PriorCourseWithAttributeRule attributeRule { get; set; } = new("COURSE_WITH_ATTRIBUTE", 0, 0, 0, null, false, false);
        private MinGpaRule minGpaRule { get; set; } = new("MIN_GPA", 0, 0, 0);
        private MaxCreditsRemainingRule maxCreditsRule { get; set; } = new("MAX_CREDITS_REMAINING", 0, 0);
        private MaxHoursRemainingRule maxHoursRule { get; set; } = new("MAX_HOURS_REMAINING", 0, 0);
        private MinCreditsCompleteRule minCreditsRule { get; set; } = new("MIN_CREDITS_COMPLETE", 0, 0);
        private MinHoursCompleteRule minHoursRule { get; set; } = new("MIN_HOURS_COMPLETE", 0, 0);
        private MinGradeLevelRule minGradeLevelRule { get; set; } = new("MIN_GRADE_LEVEL", 0, 0);
        private RequiredEntraceTestRule requiredEntraceTestRule { get; set; } = new("REQUIRED_TEST", 0, 0, 0, 0);
        private RequiredDocumentRule requiredDocumentRule { get; set; } = new("REQUIRED_DOCUMENT", 0, 0, 0);

        /// <summary>
        /// Set only from a matching entry in StudentPrereqResults. When none matches, it keeps its
        /// previous value, which starts as false, so a rule with no result shows the not-met icon.
        /// </summary>
        private bool EvaluationIsOk { get; set; }


        /// <summary>
        /// Emits one div.row for the rule. The first line is col-8 (item label and picker) plus
        /// col-3 (value or status) plus col-1 (remove or result), which fills the 12-column grid.
        /// Course-based rules add a second line with a col-8 spacer and two col-2 checkboxes.
        /// Sequence numbers are fixed per source position so Blazor's diff can match frames across
        /// renders. The gaps in the numbering belong to helper calls, each of which opens its own
        /// region.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row rule-item");

            // Course picker writes the chosen id to priorCourseRule.ItemId, which after
            // OnParametersSet is the Rule instance itself. The grade cell shows either a numeric
            // box or a letter-grade picker, depending on UseNumericGrade.
            if (ruleType == typeof(PriorCourseRule))
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "col-8");
                // The helper takes only sequence 4 here. Inside its region it numbers from 0, so
                // the next outer number just has to be higher.
                AddSetupLabel(builder, 4, "courseid", "/settings/config/{instid}/academics/courses", _loc[Rule.Name]);
                builder.AddMarkupContent(8, "\n            ");
                builder.OpenComponent<CourseRequiredComboBox>(9);
                builder.AddComponentParameter(10, "Id", "courseid");
                builder.AddComponentParameter(11, "SelectedValue", priorCourseRule.ItemId);
                // Creating the callback with this as receiver makes Blazor re-render this
                // component after the lambda runs, so the picker shows the new ItemId.
                builder.AddComponentParameter(12, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => priorCourseRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(13, "\n        ");
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "col-3");
                // The label itself is the mode switch: clicking it flips between numeric and
                // letter grade, and the caret icon marks it as clickable. Its caption follows the
                // current mode.
                builder.OpenElement(16, "label");
                builder.AddAttribute(17, "style", "cursor: pointer;");
                builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TogglePriorCourseGradeMode));
                builder.AddAttribute(19, "for", "mingrade");
                builder.AddAttribute(20, "class", "k-label k-form-label setup-label");
                builder.AddContent(21, _loc[priorCourseRule.UseNumericGrade ? "MINIMUM_NUMERIC_GRADE" : "MINIMUM_LETTER_GRADE"].Value);
                builder.AddContent(22, " ");
                builder.OpenComponent<TelerikFontIcon>(23);
                builder.AddComponentParameter(24, "Icon", (FontIcon?)FontIcon.CaretAltExpand);
                builder.CloseComponent();
                builder.CloseElement();
                // Numeric mode edits MinimumValue and letter mode edits ItemStatusId, and only one
                // of them is rendered. Because the toggle zeroes both, switching from numeric 2.5
                // to letter leaves MinimumValue at 0 and ItemStatusId at 0 until a grade is
                // picked.
                if (priorCourseRule.UseNumericGrade)
                {
                    AddNumericTextBox(builder, 25, "mingrade", priorCourseRule.MinimumValue, value => priorCourseRule.MinimumValue = value, () => priorCourseRule.MinimumValue);
                }
                else
                {
                    builder.OpenComponent<LetterGradeRequiredComboBox>(30);
                    builder.AddComponentParameter(31, "Id", "mingrade");
                    builder.AddComponentParameter(32, "SelectedValue", priorCourseRule.ItemStatusId);
                    builder.AddComponentParameter(33, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => priorCourseRule.ItemStatusId = value));
                    builder.CloseComponent();
                }
                builder.CloseElement();
            }

            // Same layout as the prior-course branch, except the grade is always numeric and there
            // is no toggle. The attribute picker writes attributeRule.ItemId.
            if (ruleType == typeof(PriorCourseWithAttributeRule))
            {
                builder.OpenElement(34, "div");
                builder.AddAttribute(35, "class", "col-8");
                // Passes a route with a literal 0 segment where the other labels pass {instid}.
                // SetupLabel receives whichever string is given.
                AddSetupLabel(builder, 36, "attribid", "/settings/config/0/academics/attributes", _loc[Rule.Name]);
                builder.AddMarkupContent(40, "\n            ");
                builder.OpenComponent<CourseAttributeRequiredComboBox>(41);
                builder.AddComponentParameter(42, "Id", "attribid");
                builder.AddComponentParameter(43, "SelectedValue", attributeRule.ItemId);
                builder.AddComponentParameter(44, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => attributeRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(45, "\n        ");
                builder.OpenElement(46, "div");
                builder.AddAttribute(47, "class", "col-3");
                builder.OpenElement(48, "label");
                builder.AddAttribute(49, "for", "minattribgrade");
                builder.AddAttribute(50, "class", "k-label k-form-label setup-label");
                builder.AddContent(51, _loc["MINIMUM_NUMERIC_GRADE"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(52, "\n            ");
                AddNumericTextBox(builder, 53, "minattribgrade", attributeRule.MinimumValue, value => attributeRule.MinimumValue = value, () => attributeRule.MinimumValue);
                builder.CloseElement();
            }

            // The GPA type picker sets ItemId, and the numeric box holds the required GPA in
            // MinimumValue.
            if (ruleType == typeof(MinGpaRule))
            {
                builder.OpenElement(58, "div");
                builder.AddAttribute(59, "class", "col-8");
                AddSetupLabel(builder, 60, "gpatypeid", "/settings/config/{instid}/academics/gpatypes", _loc[Rule.Name]);
                builder.AddMarkupContent(64, "\n            ");
                builder.OpenComponent<GpaTypeRequiredComboBox>(65);
                builder.AddComponentParameter(66, "Id", "gpatypeid");
                builder.AddComponentParameter(67, "SelectedValue", minGpaRule.ItemId);
                builder.AddComponentParameter(68, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => minGpaRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(69, "\n        ");
                builder.OpenElement(70, "div");
                builder.AddAttribute(71, "class", "col-3");
                builder.OpenElement(72, "label");
                builder.AddAttribute(73, "for", "minscore");
                builder.AddAttribute(74, "class", "k-label k-form-label setup-label");
                builder.AddContent(75, _loc["REQUIRED_GPA"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(76, "\n            ");
                AddNumericTextBox(builder, 77, "minscore", minGpaRule.MinimumValue, value => minGpaRule.MinimumValue = value, () => minGpaRule.MinimumValue);
                builder.CloseElement();
            }

            // The credit and hour rules have no item picker. The col-8 cell holds the label and a
            // single numeric box, and a static col-3 filler keeps the trailing column in its grid
            // position.
            if (ruleType == typeof(MaxCreditsRemainingRule))
            {
                builder.OpenElement(82, "div");
                builder.AddAttribute(83, "class", "col-8");
                builder.OpenElement(84, "label");
                builder.AddAttribute(85, "for", "maxcredits");
                builder.AddAttribute(86, "class", "k-label k-form-label setup-label");
                builder.AddContent(87, _loc[Rule.Name].Value);
                builder.CloseElement();
                builder.AddMarkupContent(88, "\n            ");
                // The two maximum rules write MaximumValue, while the minimum credit and hour
                // rules below write MinimumValue.
                AddNumericTextBox(builder, 89, "maxcredits", maxCreditsRule.MaximumValue, value => maxCreditsRule.MaximumValue = value, () => maxCreditsRule.MaximumValue);
                builder.CloseElement();
                builder.AddMarkupContent(94, "\n        ");
                builder.AddMarkupContent(95, "<div class=\"col-3\"> &nbsp; </div>");
            }

            if (ruleType == typeof(MaxHoursRemainingRule))
            {
                builder.OpenElement(96, "div");
                builder.AddAttribute(97, "class", "col-8");
                builder.OpenElement(98, "label");
                builder.AddAttribute(99, "for", "maxhours");
                builder.AddAttribute(100, "class", "k-label k-form-label setup-label");
                builder.AddContent(101, _loc[Rule.Name].Value);
                builder.CloseElement();
                builder.AddMarkupContent(102, "\n            ");
                AddNumericTextBox(builder, 103, "maxhours", maxHoursRule.MaximumValue, value => maxHoursRule.MaximumValue = value, () => maxHoursRule.MaximumValue);
                builder.CloseElement();
                builder.AddMarkupContent(108, "\n        ");
                builder.AddMarkupContent(109, "<div class=\"col-3\"> &nbsp; </div>");
            }

            // Same layout as the maximum rules above, but bound to MinimumValue.
            if (ruleType == typeof(MinCreditsCompleteRule))
            {
                builder.OpenElement(110, "div");
                builder.AddAttribute(111, "class", "col-8");
                builder.OpenElement(112, "label");
                builder.AddAttribute(113, "for", "mincredits");
                builder.AddAttribute(114, "class", "k-label k-form-label setup-label");
                builder.AddContent(115, _loc[Rule.Name].Value);
                builder.CloseElement();
                builder.AddMarkupContent(116, "\n            ");
                AddNumericTextBox(builder, 117, "mincredits", minCreditsRule.MinimumValue, value => minCreditsRule.MinimumValue = value, () => minCreditsRule.MinimumValue);
                builder.CloseElement();
                builder.AddMarkupContent(122, "\n        ");
                builder.AddMarkupContent(123, "<div class=\"col-3\"> &nbsp; </div>");
            }

            if (ruleType == typeof(MinHoursCompleteRule))
            {
                builder.OpenElement(124, "div");
                builder.AddAttribute(125, "class", "col-8");
                builder.OpenElement(126, "label");
                builder.AddAttribute(127, "for", "minhours");
                builder.AddAttribute(128, "class", "k-label k-form-label setup-label");
                builder.AddContent(129, _loc[Rule.Name].Value);
                builder.CloseElement();
                builder.AddMarkupContent(130, "\n            ");
                AddNumericTextBox(builder, 131, "minhours", minHoursRule.MinimumValue, value => minHoursRule.MinimumValue = value, () => minHoursRule.MinimumValue);
                builder.CloseElement();
                builder.AddMarkupContent(136, "\n        ");
                builder.AddMarkupContent(137, "<div class=\"col-3\"> &nbsp; </div>");
            }

            // Grade level is chosen by id only, with no threshold value, so the col-3 cell is a
            // static filler.
            if (ruleType == typeof(MinGradeLevelRule))
            {
                builder.OpenElement(138, "div");
                builder.AddAttribute(139, "class", "col-8");
                AddSetupLabel(builder, 140, "gradelevelid", "/settings/config/{instid}/academics/gradelevels", _loc[Rule.Name]);
                builder.AddMarkupContent(143, "\n            ");
                builder.OpenComponent<GradeLevelRequiredComboBox>(144);
                builder.AddComponentParameter(145, "Id", "gradelevelid");
                builder.AddComponentParameter(146, "SelectedValue", minGradeLevelRule.ItemId);
                builder.AddComponentParameter(147, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => minGradeLevelRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(148, "\n        ");
                builder.AddMarkupContent(149, "<div class=\"col-3\"> &nbsp; </div>");
            }

            // Follows the same toggle pattern as the prior-course grade. UseExamStatus switches
            // the col-3 cell between an exam-status picker bound to ItemStatusId and a score box
            // bound to MinimumValue. Both inputs use the id minexamscore, so the label's for
            // attribute points at whichever one is shown.
            if (ruleType == typeof(RequiredEntraceTestRule))
            {
                builder.OpenElement(150, "div");
                builder.AddAttribute(151, "class", "col-8");
                AddSetupLabel(builder, 152, "examid", "/settings/config/{instid}/admissions/exams", _loc[Rule.Name]);
                builder.AddMarkupContent(156, "\n            ");
                builder.OpenComponent<ExamRequiredComboBox>(157);
                builder.AddComponentParameter(158, "Id", "examid");
                builder.AddComponentParameter(159, "SelectedValue", requiredEntraceTestRule.ItemId);
                builder.AddComponentParameter(160, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => requiredEntraceTestRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.OpenElement(161, "div");
                builder.AddAttribute(162, "class", "col-3");
                builder.OpenElement(163, "label");
                builder.AddAttribute(164, "style", "cursor: pointer;");
                builder.AddAttribute(165, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleEntranceTestMode));
                builder.AddAttribute(166, "for", "minexamscore");
                builder.AddAttribute(167, "class", "k-label k-form-label setup-label");
                builder.AddContent(168, _loc[requiredEntraceTestRule.UseExamStatus ? "REQUIRED_EXAM_STATUS" : "REQUIRED_TEST_SCORE"].Value);
                builder.AddContent(169, " ");
                builder.OpenComponent<TelerikFontIcon>(170);
                builder.AddComponentParameter(171, "Icon", (FontIcon?)FontIcon.CaretAltExpand);
                builder.CloseComponent();
                builder.CloseElement();
                if (requiredEntraceTestRule.UseExamStatus)
                {
                    builder.OpenComponent<ExamStatusRequiredComboBox>(172);
                    builder.AddComponentParameter(173, "Id", "minexamscore");
                    builder.AddComponentParameter(174, "SelectedValue", requiredEntraceTestRule.ItemStatusId);
                    builder.AddComponentParameter(175, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => requiredEntraceTestRule.ItemStatusId = value));
                    builder.CloseComponent();
                }
                else
                {
                    AddNumericTextBox(builder, 176, "minexamscore", requiredEntraceTestRule.MinimumValue, value => requiredEntraceTestRule.MinimumValue = value, () => requiredEntraceTestRule.MinimumValue);
                }
                builder.CloseElement();
            }

            // Document rules need both a definition (ItemId) and a required status (ItemStatusId).
            // The status cell carries its own SetupLabel instead of a plain label.
            if (ruleType == typeof(RequiredDocumentRule))
            {
                builder.OpenElement(181, "div");
                builder.AddAttribute(182, "class", "col-8");
                AddSetupLabel(builder, 183, "docid", "/settings/config/{instid}/documentmanagement/definitions", _loc[Rule.Name]);
                builder.AddMarkupContent(187, "\n            ");
                builder.OpenComponent<DocumentDefinitionRequiredComboBox>(188);
                builder.AddComponentParameter(189, "Id", "docid");
                builder.AddComponentParameter(190, "SelectedValue", requiredDocumentRule.ItemId);
                builder.AddComponentParameter(191, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => requiredDocumentRule.ItemId = value));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(192, "\n        ");
                builder.OpenElement(193, "div");
                builder.AddAttribute(194, "class", "col-3");
                AddSetupLabel(builder, 195, "docstatusid", "/settings/config/0/documentmanagement/statuses", _loc["REQUIRED_DOCUMENT_STATUS"]);
                builder.AddMarkupContent(199, "\n            ");
                builder.OpenComponent<DocumentStatusRequiredComboBox>(200);
                builder.AddComponentParameter(201, "Id", "docstatusid");
                builder.AddComponentParameter(202, "SelectedValue", requiredDocumentRule.ItemStatusId);
                builder.AddComponentParameter(203, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, value => requiredDocumentRule.ItemStatusId = value));
                builder.CloseComponent();
                builder.CloseElement();
            }

            // Trailing col-1 cell. It is emitted for every rule, including one whose type matched
            // no branch above.
            builder.OpenElement(204, "div");
            builder.AddAttribute(205, "class", "col-1");
            if (ShowInEvaluationMode)
            {
                builder.OpenElement(206, "label");
                builder.AddAttribute(207, "for", "result");
                builder.AddAttribute(208, "class", "k-label k-form-label setup-label");
                builder.AddContent(209, _loc["RESULT"].Value);
                builder.CloseElement();
                builder.AddMarkupContent(210, "\n            ");
                builder.OpenElement(211, "div");
                builder.AddAttribute(212, "id", "result");
                // Green check when the matched result's IsOk was true. Red mark otherwise, which
                // also covers the case where no result matched.
                if (EvaluationIsOk)
                {
                    builder.OpenElement(213, "i");
                    builder.AddAttribute(214, "title", _loc["OK"].Value);
                    builder.AddAttribute(215, "style", "cursor: pointer; color: darkgreen;");
                    builder.AddAttribute(216, "class", "fas fa-2x fa-check-circle");
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(217, "i");
                    builder.AddAttribute(218, "title", _loc["PREREQ_NOT_MET"].Value);
                    builder.AddAttribute(219, "style", "color: darkred;");
                    builder.AddAttribute(220, "class", "fas fa-2x fa-exclamation-circle");
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            else
            {
                // A blank label fills the caption slot that the neighbouring cells use, so the
                // icon lines up with their inputs.
                builder.AddMarkupContent(221, "<label for=\"trash\" class=\"k-label k-form-label setup-label\"> &nbsp; </label>\n            ");
                builder.OpenElement(222, "span");
                builder.AddAttribute(223, "id", "trash");
                builder.AddAttribute(224, "title", _loc["REMOVE"].Value);
                builder.AddAttribute(225, "style", "align-content: center; cursor: pointer;");
                // The click goes through HandleRemoveItemClick, which only forwards Rule.Id to the
                // parent.
                builder.AddAttribute(226, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleRemoveItemClick));
                builder.OpenComponent<TelerikFontIcon>(227);
                builder.AddComponentParameter(228, "Icon", (FontIcon?)FontIcon.Trash);
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.CloseElement();

            // Second line for course-based rules: the col-8 spacer puts the two col-2 checkboxes
            // under the value and trailing columns. Their ids carry Rule.Id, for example
            // allowcon17 for rule 17, so clicking a label toggles the checkbox in its own row when
            // several rules are listed.
            if (ruleType == typeof(PriorCourseRule))
            {
                builder.AddMarkupContent(229, "<div class=\"col-8\"> &nbsp; </div>\n        ");
                builder.OpenElement(230, "div");
                builder.AddAttribute(231, "class", "col-2");
                AddCheckBox(builder, 232, $"allowcon{Rule.Id}", priorCourseRule.AllowConcurrent, value => priorCourseRule.AllowConcurrent = value, () => priorCourseRule.AllowConcurrent);
                builder.AddMarkupContent(237, "\n            ");
                builder.OpenElement(238, "label");
                builder.AddAttribute(239, "for", $"allowcon{Rule.Id}");
                builder.AddContent(240, _loc["ALLOW_CONCURRENT"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(241, "\n        ");
                builder.OpenElement(242, "div");
                builder.AddAttribute(243, "class", "col-2");
                AddCheckBox(builder, 244, $"allowinprog{Rule.Id}", priorCourseRule.AllowInProgress, value => priorCourseRule.AllowInProgress = value, () => priorCourseRule.AllowInProgress);
                builder.AddMarkupContent(249, "\n            ");
                builder.OpenElement(250, "label");
                builder.AddAttribute(251, "for", $"allowinprog{Rule.Id}");
                builder.AddContent(252, _loc["ALLOW_IN_PROGRESS"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Same checkbox pair for attribute rules, bound to attributeRule. The ids reuse the
            // allowcon and allowinprog prefixes, and since ruleType matches at most one branch, a
            // row renders them once.
            if (ruleType == typeof(PriorCourseWithAttributeRule))
            {
                builder.AddMarkupContent(253, "<div class=\"col-8\"> &nbsp; </div>\n        ");
                builder.OpenElement(254, "div");
                builder.AddAttribute(255, "class", "col-2");
                AddCheckBox(builder, 256, $"allowcon{Rule.Id}", attributeRule.AllowConcurrent, value => attributeRule.AllowConcurrent = value, () => attributeRule.AllowConcurrent);
                builder.AddMarkupContent(261, "\n            ");
                builder.OpenElement(262, "label");
                builder.AddAttribute(263, "for", $"allowcon{Rule.Id}");
                builder.AddContent(264, _loc["ALLOW_CONCURRENT"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(265, "\n        ");
                builder.OpenElement(266, "div");
                builder.AddAttribute(267, "class", "col-2");
                AddCheckBox(builder, 268, $"allowinprog{Rule.Id}", attributeRule.AllowInProgress, value => attributeRule.AllowInProgress = value, () => attributeRule.AllowInProgress);
                builder.AddMarkupContent(273, "\n            ");
                builder.OpenElement(274, "label");
                builder.AddAttribute(275, "for", $"allowinprog{Rule.Id}");
                builder.AddContent(276, _loc["ALLOW_IN_PROGRESS"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Closes the row div opened at sequence 0. Every branch above closes its own elements
            // before this point.
            builder.CloseElement();
            builder.AddMarkupContent(277, "\n\n\n\n");
            // The style block is emitted by each rule row, so a list of n rules carries n
            // identical copies.
            builder.AddMarkupContent(278, "<style>\n    .rule-item {\n        border: 1px inset #cacacaff;\n        margin-left: 0.3rem;\n        margin-right: 0.3rem;\n        border-radius: 5px;\n        padding-top: 2px;\n        padding-bottom: 2px;\n    }\n</style>");
        }


        /// <summary>
        /// Runs before the render that follows each parameter set, including the first, so ruleType
        /// is ready when BuildRenderTree reads it. For the matching type, it first copies the
        /// field's Name onto Rule and then replaces the field with Rule. The order matters: after
        /// the swap, the field and Rule are the same object. For example, on the first call a
        /// PriorCourseRule gets the default instance's Name. Later calls with the same object write
        /// its own name back. If a different PriorCourseRule arrives, it takes the Name of the
        /// previous rule. A rule of any other type keeps its own Name.
        /// </summary>
        protected override void OnParametersSet()
        {
            base.OnParametersSet();
            ruleType = Rule.GetType();

            // COURSE RULES
            if (ruleType == typeof(PriorCourseRule))
            {
                Rule.Name = priorCourseRule.Name;
                priorCourseRule = Rule as PriorCourseRule;
            }

            if (ruleType == typeof(PriorCourseWithAttributeRule))
            {
                Rule.Name = attributeRule.Name;
                attributeRule = Rule as PriorCourseWithAttributeRule;
            }

            if (ruleType == typeof(MinGpaRule))
            {
                Rule.Name = minGpaRule.Name;
                minGpaRule = Rule as MinGpaRule;
            }

            if (ruleType == typeof(MaxCreditsRemainingRule))
            {
                Rule.Name = maxCreditsRule.Name;
                maxCreditsRule = Rule as MaxCreditsRemainingRule;
            }

            if (ruleType == typeof(MinCreditsCompleteRule))
            {
                Rule.Name = minCreditsRule.Name;
                minCreditsRule = Rule as MinCreditsCompleteRule;
            }

            if (ruleType == typeof(MaxHoursRemainingRule))
            {
                Rule.Name = maxHoursRule.Name;
                maxHoursRule = Rule as MaxHoursRemainingRule;
            }

            if (ruleType == typeof(MinHoursCompleteRule))
            {
                Rule.Name = minHoursRule.Name;
                minHoursRule = Rule as MinHoursCompleteRule;
            }

            if (ruleType == typeof(MinGradeLevelRule))
            {
                Rule.Name = minGradeLevelRule.Name;
                minGradeLevelRule = Rule as MinGradeLevelRule;
            }

            if (ruleType == typeof(RequiredEntraceTestRule))
            {
                Rule.Name = requiredEntraceTestRule.Name;
                requiredEntraceTestRule = Rule as RequiredEntraceTestRule;
            }

            if (ruleType == typeof(RequiredDocumentRule))
            {
                Rule.Name = requiredDocumentRule.Name;
                requiredDocumentRule = Rule as RequiredDocumentRule;
            }

            // Only the first result whose RuleId equals Rule.Id is used, because the loop breaks
            // there. The Any() check just skips an empty list.
            if (ShowInEvaluationMode)
            {
                if (StudentPrereqResults.Any())
                {
                    foreach (var prereq in StudentPrereqResults)
                    {
                        if (prereq.RuleId == Rule.Id)
                        {
                            EvaluationIsOk = prereq.IsOk;
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Both thresholds are zeroed on each switch so the rule does not carry a value from the
        /// mode that is no longer shown. The click callback's receiver re-renders the row
        /// afterwards, which swaps the label text and the input.
        /// </summary>
        private void TogglePriorCourseGradeMode()
        {
            priorCourseRule.UseNumericGrade = !priorCourseRule.UseNumericGrade;
            priorCourseRule.MinimumValue = 0;
            priorCourseRule.ItemStatusId = 0;
        }

        /// <summary>
        /// Same reset as the grade toggle: after a switch, both the score and the status id start
        /// again at 0.
        /// </summary>
        private void ToggleEntranceTestMode()
        {
            requiredEntraceTestRule.UseExamStatus = !requiredEntraceTestRule.UseExamStatus;
            requiredEntraceTestRule.MinimumValue = 0;
            requiredEntraceTestRule.ItemStatusId = 0;
        }

        /// <summary>
        /// Static because it reads no instance state. The region gives the SetupLabel its own
        /// numbering from 0, so a caller spends one outer sequence number on all four inner frames.
        /// The route is handed to SetupLabel unchanged.
        /// </summary>
        private static void AddSetupLabel(RenderTreeBuilder builder, int sequence, string forId, string route, string name)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SetupLabel>(0);
            builder.AddComponentParameter(1, "For", forId);
            builder.AddComponentParameter(2, "Route", route);
            builder.AddComponentParameter(3, "Name", name);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds the equivalent of a two-way binding: value is the current reading, setValue
        /// writes back to the rule, and valueExpression names the same property so Blazor input
        /// components can identify the bound field. Callers pass one property three ways, as p, x
        /// =&gt; p = x and () =&gt; p. The callback is created with this as receiver, so each
        /// change re-renders the row.
        /// </summary>
        private void AddNumericTextBox(RenderTreeBuilder builder, int sequence, string id, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikNumericTextBox<decimal>>(0);
            builder.AddComponentParameter(1, "Id", id);
            builder.AddComponentParameter(2, "Value", value);
            builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create(this, setValue));
            builder.AddComponentParameter(4, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same pattern as AddNumericTextBox, for bool properties. The id is what the caller's
        /// following label targets with its for attribute.
        /// </summary>
        private void AddCheckBox(RenderTreeBuilder builder, int sequence, string id, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "Id", id);
            builder.AddComponentParameter(2, "Value", value);
            builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create(this, setValue));
            builder.AddComponentParameter(4, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The parent decides what to do with the id, and this row removes nothing itself.
        /// InvokeAsync on a callback the parent never assigned completes without doing anything.
        /// </summary>
        private async Task HandleRemoveItemClick()
        {
            await OnRemoveItem.InvokeAsync(Rule.Id);
        }
    }
}
