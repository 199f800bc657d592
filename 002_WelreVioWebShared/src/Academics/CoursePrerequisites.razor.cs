/*
 * Renders a course's prerequisite rules by passing the whole list of rule groups to one
 * CoursePrereqRuleGroup at group level 1, anchored on the root group. Each parameter update picks
 * the root again as the first group without a parent sequence. A rule-set change reported by the
 * child swaps in a new list of the same groups and rerenders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared;


namespace WelreVio.Web.Shared.Academics;


public class CoursePrerequisites : ComponentBase
{
    [Parameter]
    public List<CourseRuleGroup> CourseRuleGroups { get; set; } = new List<CourseRuleGroup>();

    [Parameter]
    public int Id { get; set; }

    [Parameter]
    public bool ShowInEvaluationMode { get; set; }

    [Parameter]
    public List<RuleResult> StudentPrereqResults { get; set; } = new List<RuleResult>();

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    private CourseRuleGroup topRuleGroup { get; set; } = new CourseRuleGroup(0, null, false);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CoursePrereqRuleGroup>(0);
        builder.AddComponentParameter(1, "GroupLevel", 1);
        builder.AddComponentParameter(2, "ShowInEvaluationMode", ShowInEvaluationMode);
        builder.AddComponentParameter(3, "StudentPrereqResults", StudentPrereqResults);
        builder.AddComponentParameter(4, "RuleSetChanged", EventCallback.Factory.Create<List<CourseRuleGroup>>(this, HandleRuleSetChanged));
        builder.AddComponentParameter(5, "RuleSet", CourseRuleGroups);
        builder.AddComponentParameter(6, "Id", topRuleGroup.GroupSequence);
        builder.AddComponentParameter(7, "ParentId", topRuleGroup.ParentGroupSequence);
        builder.CloseComponent();
    }

    protected override void OnParametersSet()
    {
        if (CourseRuleGroups.Any())
        {
            // When the list is non-empty, at least one group must lack a ParentGroupSequence or
            // First throws. With an empty list, the group built in the field initializer stays in
            // use.
            topRuleGroup = CourseRuleGroups.First(w => !w.ParentGroupSequence.HasValue);
            StateHasChanged();
        }

    }   

    void HandleRuleSetChanged()
    {
        // The list carried by the callback is ignored. Copying into a new List gives
        // CourseRuleGroups a new reference to the same groups, which goes to the child as RuleSet
        // on the next render.
        var groups = CourseRuleGroups.ToArray();

       CourseRuleGroups = groups.ToList();
        StateHasChanged();
    }
}
