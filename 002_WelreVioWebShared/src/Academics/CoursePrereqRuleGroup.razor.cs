/*
 * Renders one node of a nested AND/OR prerequisite rule tree as a Blazor component, and lets the
 * user edit it. Every instance gets the same flat RuleSet list, finds its own group by Id, and
 * renders that group's rules and then, recursively, one instance for each group whose
 * ParentGroupSequence equals its Id. Adding groups or rules changes the shared list or group
 * objects in place. Removing a group raises RuleSetChanged, so the parent re-renders and stops
 * drawing the removed branch. In evaluation mode the editing controls are left out, and only the
 * toggle (disabled) and the rules with their StudentPrereqResults are shown.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;


namespace WelreVio.Web.Shared.Academics
{
    /// <summary>
    /// Builds its markup by hand in BuildRenderTree, not from Razor markup, so every element uses
    /// the fixed sequence numbers given there.
    /// </summary>
    public class CoursePrereqRuleGroup : ComponentBase
    {
        /// <summary>
        /// Shared style block, written after the outer wrapper of every rendered group, so a tree
        /// of nested groups writes it once per group. The :first-of-type rule shrinks and hides a
        /// conjunction that is the first element of its type among its siblings, and the
        /// odd-level/even-level pairs give alternating backgrounds and borders.
        /// </summary>
        private const string RuleStyles = """
            <style>

                .rule-wrapper {
                    padding: 0.1rem;
                }

                .rule-set {
                    border: 1px solid #333333ff;
                    border-radius: 15px;
                    margin-bottom: 5px;
                    margin-top: 3px;
                    padding: 0.5rem;
                }

                .ruleItem {
                    border: none;
                }

                .rule-wrapper .conjunction {
                    padding: 0.1rem;
                    font-variant: small-caps;
                }

                    .rule-wrapper .conjunction:first-of-type {
                        visibility: hidden;
                        font-size: 1pt;
                        padding: 0.1rem;
                    }

                .rules-container .rule-wrapper .conjunction.odd-level {
                    background-color: lightgray;
                    border-color: #0b8250;
                }

                .rules-container .rule-wrapper .conjunction.even-level {
                    background-color: whitesmoke;
                    border-color: #ffbf44;
                }

                .odd-level {
                    background-color: lightgray;
                    border-color: #0b8250;
                }

                .even-level {
                    background-color: whitesmoke;
                    border-color: #ffbf44;
                }

                .k-child-animation-container {
                    transition: none !important;
                }

            </style>
            """;


        /// <summary>
        /// The id
        /// </summary>
        [Parameter] public int Id { get; set; }


        /// <summary>
        /// The parent id
        /// </summary>
        [Parameter] public int? ParentId { get; set; }


        /// <summary>
        /// Gets or sets the rule set.
        /// </summary>
        /// <value>The rule set.</value>
        [Parameter] public List<CourseRuleGroup> RuleSet { get; set; } = new();


        /// <summary>
        /// Gets or sets the student prereq results.
        /// </summary>
        /// <value>The student prereq results.</value>
        [Parameter] public List<RuleResult> StudentPrereqResults { get; set; } = new();


        /// <summary>
        /// Gets or sets the group level.
        /// </summary>
        /// <value>The group level.</value>
        [Parameter] public int GroupLevel { get; set; }


        /// <summary>
        /// Gets or sets the rule set changed.
        /// </summary>
        /// <value>The rule set changed.</value>
        [Parameter] public EventCallback<List<CourseRuleGroup>> RuleSetChanged { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether show in evaluation mode.
        /// </summary>
        /// <value>The show in evaluation mode.</value>
        [Parameter] public bool ShowInEvaluationMode { get; set; }


        /// <summary>
        /// Gets or sets the localizer.
        /// </summary>
        /// <value>The localizer.</value>
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;


        /// <summary>
        /// Gets or sets the and or.
        /// </summary>
        /// <value>The and or.</value>
        private List<SelectOptionModel> AndOr { get; set; } = new();


        /// <summary>
        /// Gets or sets the rule group.
        /// </summary>
        /// <value>The rule group.</value>
        private CourseRuleGroup ruleGroup { get; set; } = new();


        /// <summary>
        /// Gets or sets the parent rule group.
        /// </summary>
        /// <value>The parent rule group.</value>
        private CourseRuleGroup parentRuleGroup { get; set; } = new();


        /// <summary>
        /// Gets or sets the group level class.
        /// </summary>
        /// <value>The group level class.</value>
        private string groupLevelClass { get; set; } = "odd-level";


        /// <summary>
        /// Gets or sets the rule level class.
        /// </summary>
        /// <value>The rule level class.</value>
        private string ruleLevelClass { get; set; } = "even-level";


        /// <summary>
        /// GroupLevel + 1, set in OnParametersSet and passed to each child group, so nesting depth
        /// drives the alternating level colours.
        /// </summary>
        private int nextGroupLevel { get; set; }


        /// <summary>
        /// Renders the rule group, its rules and its child groups.
        /// </summary>
        /// <param name="builder">The render tree builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "rule-wrapper");
            builder.OpenElement(2, "div");
            // ruleLevelClass flips with depth: level 0 gives "odd-level" (lightgray), level 1
            // gives "even-level" (whitesmoke), level 2 gives "odd-level" again.
            builder.AddAttribute(3, "class", "rule-wrapper rule-set " + ruleLevelClass);

            if (!ShowInEvaluationMode)
            {
                // Only nested groups get the remove icon; a group rendered without ParentId is the
                // root and cannot remove itself.
                if (ParentId.HasValue)
                {
                    builder.OpenElement(4, "span");
                    builder.AddAttribute(5, "style", "float: right; cursor: pointer;");
                    // The lambda captures this instance's Id, so the click removes this group and
                    // all of its descendants from the shared list.
                    builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleRemoveGroupClick(Id)));
                    builder.OpenComponent<TelerikFontIcon>(7);
                    builder.AddComponentParameter(8, "Icon", (FontIcon?)FontIcon.X);
                    builder.CloseComponent();
                    builder.CloseElement();
                    // Fixed-width spacer between the right-floated controls; floats stack right to
                    // left, so each control added later sits to the left of the one before.
                    builder.AddMarkupContent(9, "<span style=\"float: right;\">     &nbsp; </span>");
                }

                builder.OpenElement(10, "span");
                builder.AddAttribute(11, "style", "float: right");
                builder.OpenComponent<TelerikButton>(12);
                builder.AddComponentParameter(13, "ButtonType", ButtonType.Button);
                builder.AddComponentParameter(14, "Icon", FontIcon.FolderAdd);
                builder.AddComponentParameter(15, "ThemeColor", "base");
                builder.AddComponentParameter(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddGroupClick));
                builder.AddAttribute(17, "ChildContent", (RenderFragment)(content => content.AddContent(18, _loc["ADD_GROUP"].Value)));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(19, "<span style=\"float: right;\">     &nbsp; </span>");

                // Pairs each localization key with the handler that adds a rule of that kind. The
                // array order is the order of the dropdown entries, and each handler passes the
                // same key to its rule's constructor.
                var ruleItems = new (string Key, Action Handler)[]
                {
                    ("REQUIRED_COURSE", HandleAddCourseRuleClick),
                    ("COURSE_WITH_ATTRIBUTE", HandleAddAttributeRuleClick),
                    ("MIN_GPA", HandleAddMinGpaRuleClick),
                    ("MAX_CREDITS_REMAINING", HandleAddMaxCreditsRuleClick),
                    ("MAX_HOURS_REMAINING", HandleAddMaxHoursRuleClick),
                    ("MIN_CREDITS_COMPLETE", HandleAddMinCreditsRuleClick),
                    ("MIN_HOURS_COMPLETE", HandleAddMinHoursRuleClick),
                    ("MIN_GRADE_LEVEL", HandleAddMinGradeLevelRuleClick),
                    ("REQUIRED_TEST", HandleAddRequiredTestRuleClick),
                    ("REQUIRED_DOCUMENT", HandleAddRequiredDocumentRuleClick)
                };

                builder.OpenElement(20, "span");
                builder.AddAttribute(21, "style", "float: right");
                builder.OpenComponent<TelerikDropDownButton>(22);
                builder.AddComponentParameter(23, "Icon", FontIcon.Plus);
                builder.AddComponentParameter(24, "ThemeColor", "base");
                builder.AddAttribute(25, "DropDownButtonContent", (RenderFragment)(content => content.AddContent(26, _loc["ADD_RULE"].Value)));
                builder.AddAttribute(27, "DropDownButtonItems", (RenderFragment)(items =>
                {
                    // Sequence numbers 28–32 repeat on every pass. No key is set, so Blazor
                    // matches the menu items by position, which is fine while the list is fixed.
                    foreach (var (key, handler) in ruleItems)
                    {
                        items.OpenComponent<DropDownButtonItem>(28);
                        items.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, handler));
                        items.AddAttribute(30, "ChildContent", (RenderFragment)(text =>
                        {
                            text.OpenElement(31, "span");
                            text.AddContent(32, _loc[key].Value);
                            text.CloseElement();
                        }));
                        items.CloseComponent();
                    }
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }

            builder.OpenComponent<TelerikToggleButton>(33);
            builder.AddComponentParameter(34, "Enabled", !ShowInEvaluationMode);
            builder.AddComponentParameter(35, "Title", _loc["CLICK_TO_TOGGLE"].Value);
            builder.AddComponentParameter(36, "FillMode", "flat");
            builder.AddComponentParameter(37, "ThemeColor", "base");
            builder.AddComponentParameter(38, "Selected", ruleGroup.IsOrGroup);
            // Writes straight into the shared CourseRuleGroup object and does not raise
            // RuleSetChanged. The callback's receiver is this component, so only this group
            // re-renders, with the new conjunction text.
            builder.AddComponentParameter(39, "SelectedChanged", EventCallback.Factory.Create<bool>(this, value => ruleGroup.IsOrGroup = value));
            builder.AddAttribute(40, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(41, ruleGroup.IsOrGroup ? _loc["ANY_OF_THE_FOLLOWING_CONDITIONS"].Value : _loc["ALL_OF_THE_FOLLOWING_CONDITIONS"].Value);
                content.OpenElement(42, "span");
                content.AddContent(43, " \u00A0 ");
                content.OpenComponent<TelerikFontIcon>(44);
                content.AddComponentParameter(45, "Icon", (FontIcon?)FontIcon.CaretAltExpand);
                content.CloseComponent();
                content.CloseElement();
            }));
            builder.CloseComponent();

            // Worked out once per render, so every separator inside this group shows the same
            // word, and toggling the group swaps all of them together.
            var conjunction = ruleGroup.IsOrGroup ? _loc["OR"].Value : _loc["AND"].Value;

            // Each rule is drawn after a conjunction separator, the first one included; the
            // stylesheet's :first-of-type rule is what hides a leading separator.
            if (ruleGroup.CoursePrerequisiteItems != null && ruleGroup.CoursePrerequisiteItems.Any())
            {
                foreach (var rule in ruleGroup.CoursePrerequisiteItems)
                {
                    builder.OpenElement(46, "div");
                    builder.AddAttribute(47, "class", "conjunction");
                    builder.OpenElement(48, "span");
                    builder.AddContent(49, conjunction);
                    builder.CloseElement();
                    builder.CloseElement();

                    // Rule components carry no key, so Blazor matches them by position. After a
                    // middle rule is removed, the following components get the next rules'
                    // parameters instead of being recreated.
                    builder.OpenComponent<CoursePrereqRule>(50);
                    builder.AddComponentParameter(51, "StudentPrereqResults", StudentPrereqResults);
                    builder.AddComponentParameter(52, "ShowInEvaluationMode", ShowInEvaluationMode);
                    // The child hands back a rule Id, and HandleRemoveRule removes the matching
                    // rules from this group's list.
                    builder.AddComponentParameter(53, "OnRemoveItem", EventCallback.Factory.Create<int>(this, HandleRemoveRule));
                    builder.AddComponentParameter(54, "Rule", rule);
                    builder.AddComponentParameter(55, "Name", rule.Name);
                    builder.CloseComponent();
                }
            }

            // Children are found by ParentGroupSequence and rendered in RuleSet order. For
            // example, groups (1,root), (2,parent 1) and (3,parent 1) make group 1 render 2 and
            // then 3.
            foreach (var childGroup in RuleSet.Where(w => w.ParentGroupSequence == Id))
            {
                builder.OpenElement(56, "div");
                builder.AddAttribute(57, "class", "conjunction");
                builder.OpenElement(58, "span");
                builder.AddContent(59, conjunction);
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenComponent<CoursePrereqRuleGroup>(60);
                builder.AddComponentParameter(61, "ShowInEvaluationMode", ShowInEvaluationMode);
                builder.AddComponentParameter(62, "StudentPrereqResults", StudentPrereqResults);
                builder.AddComponentParameter(63, "GroupLevel", nextGroupLevel);
                builder.AddComponentParameter(64, "Id", childGroup.GroupSequence);
                builder.AddComponentParameter(65, "ParentId", childGroup.ParentGroupSequence);
                // The same list reference is passed down, so a group a child adds is seen by every
                // instance, with no copy made.
                builder.AddComponentParameter(66, "RuleSet", RuleSet);
                // Assigning the value back re-renders this parent through the EventCallback
                // receiver, so it stops drawing a child's removed branch.
                builder.AddComponentParameter(67, "RuleSetChanged", EventCallback.Factory.Create<List<CourseRuleGroup>>(this, value => RuleSet = value));
                builder.CloseComponent();
            }

            builder.CloseElement();
            builder.CloseElement();
            // Added after both wrappers are closed, so the style element is a sibling of the
            // group's markup, not inside it.
            builder.AddMarkupContent(68, RuleStyles);
        }


        /// <summary>
        /// Runs once per instance. Option Id 0 stands for "all of the following" and Id 1 for "any
        /// of the following".
        /// </summary>
        protected override void OnInitialized()
        {
            AndOr.Add(new SelectOptionModel { Id = 0, Name = _loc["ALL_OF_THE_FOLLOWING_CONDITIONS"] });
            AndOr.Add(new SelectOptionModel { Id = 1, Name = _loc["ANY_OF_THE_FOLLOWING_CONDITIONS"] });
        }


        protected override void OnParametersSet()
        {
            // With an empty RuleSet nothing is looked up, so ruleGroup stays the default empty
            // group and the level classes keep their initial values.
            if (RuleSet.Any())
            {
                // Runs on every parameter update, so ruleGroup again points at the current list's
                // object. First throws if no group has this Id, so Id must name a group in
                // RuleSet.
                ruleGroup = RuleSet.First(w => w.GroupSequence == Id);
                // A root has no ParentId, so this looks up GroupSequence 0 and gets null if no
                // group uses 0.
                parentRuleGroup = RuleSet.FirstOrDefault(w => w.GroupSequence == ParentId.GetValueOrDefault());
                // An even GroupLevel gives this group "even-level" and its rule-set box
                // "odd-level"; an odd level swaps the two.
                groupLevelClass = GroupLevel % 2 == 0 ? "even-level" : "odd-level";
                ruleLevelClass = GroupLevel % 2 == 0 ? "odd-level" : "even-level";
                nextGroupLevel = GroupLevel + 1;
            }
        }


        /// <summary>
        /// Handles the add group click.
        /// </summary>
        private void HandleAddGroupClick()
        {
            // The new sequence is one more than the largest in the whole list, not just among
            // siblings. With sequences 1, 2 and 5 the new group gets 6; an empty list gives 1.
            var groupId = RuleSet.Any() ? RuleSet.Max(w => w.GroupSequence) + 1 : 1;
            // The new group becomes a child of this instance's group. Only this component
            // re-renders; the parent is not told through RuleSetChanged.
            RuleSet.Add(new CourseRuleGroup(groupId, ruleGroup.GroupSequence, false));
            StateHasChanged();
        }


        /// <summary>
        /// Handles the remove group click.
        /// </summary>
        /// <param name="id">The id.</param>
        private async Task HandleRemoveGroupClick(int id)
        {
            // Finds the group by sequence; First throws if the id is no longer in the list.
            var group = RuleSet.First(w => w.GroupSequence == id);
            RuleSet.Remove(group);

            // ToList takes a snapshot because the recursive calls remove items from RuleSet, and
            // changing a list while enumerating it directly would throw. Each level of the
            // recursion also raises RuleSetChanged, so removing a group with two descendants
            // raises it three times.
            foreach (var childGroup in RuleSet.Where(w => w.ParentGroupSequence == id).ToList())
            {
                await HandleRemoveGroupClick(childGroup.GroupSequence);
            }

            // Raising this makes the parent re-render without the removed child, which is what
            // takes the branch off the screen.
            await RuleSetChanged.InvokeAsync(RuleSet);
            StateHasChanged();
        }


        /// <summary>
        /// Handles the group removed.
        /// </summary>
        private async Task HandleGroupRemoved()
        {
            // Sends the current list upward unchanged, so the parent re-renders.
            await RuleSetChanged.InvokeAsync(RuleSet);
        }


        /// <summary>
        /// Handles the add course rule click.
        /// </summary>
        private void HandleAddCourseRuleClick()
        {
            // The key passed here matches the dropdown entry that calls this handler.
            AddRuleToGroup(new PriorCourseRule("REQUIRED_COURSE", 0, 0, 0, 0.0m, false, false));
        }


        /// <summary>
        /// Handles the add attribute rule click.
        /// </summary>
        private void HandleAddAttributeRuleClick()
        {
            AddRuleToGroup(new PriorCourseWithAttributeRule("COURSE_WITH_ATTRIBUTE", 0, 0, 0, 0.0m, false, false));
        }


        /// <summary>
        /// Handles the add min gpa rule click.
        /// </summary>
        private void HandleAddMinGpaRuleClick()
        {
            AddRuleToGroup(new MinGpaRule("MIN_GPA", 0, 0, 0));
        }


        /// <summary>
        /// Handles the add max credits rule click.
        /// </summary>
        private void HandleAddMaxCreditsRuleClick()
        {
            AddRuleToGroup(new MaxCreditsRemainingRule("MAX_CREDITS_REMAINING", 0, 0));
        }


        /// <summary>
        /// Handles the add max hours rule click.
        /// </summary>
        private void HandleAddMaxHoursRuleClick()
        {
            AddRuleToGroup(new MaxHoursRemainingRule("MAX_HOURS_REMAINING", 0, 0));
        }


        /// <summary>
        /// Handles the add min credits rule click.
        /// </summary>
        private void HandleAddMinCreditsRuleClick()
        {
            AddRuleToGroup(new MinCreditsCompleteRule("MIN_CREDITS_COMPLETE", 0, 0));
        }


        /// <summary>
        /// Handles the add min hours rule click.
        /// </summary>
        private void HandleAddMinHoursRuleClick()
        {
            AddRuleToGroup(new MinHoursCompleteRule("MIN_HOURS_COMPLETE", 0, 0));
        }


        /// <summary>
        /// Handles the add min grade level rule click.
        /// </summary>
        private void HandleAddMinGradeLevelRuleClick()
        {
            AddRuleToGroup(new MinGradeLevelRule("MIN_GRADE_LEVEL", 0, 0));
        }


        /// <summary>
        /// Handles the add required test rule click.
        /// </summary>
        private void HandleAddRequiredTestRuleClick()
        {
            // Same pattern as the other add handlers: a new rule of the chosen type, which
            // AddRuleToGroup numbers and adds to this group.
            AddRuleToGroup(new RequiredEntraceTestRule("REQUIRED_TEST", 0, 0, 0, 0.0m));
        }


        /// <summary>
        /// Handles the add required document rule click.
        /// </summary>
        private void HandleAddRequiredDocumentRuleClick()
        {
            AddRuleToGroup(new RequiredDocumentRule("REQUIRED_DOCUMENT", 0, 0, 0));
        }


        /// <summary>
        /// Adds the rule to group.
        /// </summary>
        /// <param name="rule">The rule.</param>
        private void AddRuleToGroup(CourseRule rule)
        {
            // Rule Ids are unique only within this group. Existing ids 1 and 3 give 4, and an
            // empty group gives 1. Unlike rendering, this line relies on CoursePrerequisiteItems
            // being non-null.
            rule.Id = ruleGroup.CoursePrerequisiteItems.Any() ? ruleGroup.CoursePrerequisiteItems.Max(w => w.Id) + 1 : 1;
            ruleGroup.CoursePrerequisiteItems.Add(rule);
            // Re-renders this group so the new rule shows; RuleSetChanged is not raised, because
            // the change sits inside the shared group object.
            StateHasChanged();
        }


        /// <summary>
        /// Handles the remove rule.
        /// </summary>
        /// <param name="id">The id.</param>
        private void HandleRemoveRule(int id)
        {
            // RemoveAll removes every rule with this Id, and does nothing when none matches.
            ruleGroup.CoursePrerequisiteItems.RemoveAll(w => w.Id == id);
            StateHasChanged();
        }
    }
}
