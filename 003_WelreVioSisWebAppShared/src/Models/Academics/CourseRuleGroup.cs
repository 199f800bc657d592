/*
 * Models course prerequisites as numbered groups of rules. A CourseRuleGroup holds CourseRule
 * items and points to a parent group by number through ParentGroupSequence, which can be null.
 * Each CourseRule subclass is a constructor that packs its inputs into the shared ItemId,
 * ItemStatusId, MinimumValue and MaximumValue fields and fixes AllowMultiple, so code reading a
 * rule must know its kind to tell what each field means.
 */
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CourseRuleGroup
{
    /// <summary>
    /// Marks the parameterless constructor for System.Text.Json, so deserialization builds an empty
    /// group and fills it through the setters.
    /// </summary>
    [JsonConstructor]
    public CourseRuleGroup()
    {

    }

    public CourseRuleGroup(int groupSequence, int? parentGroupSequence, bool isOrGroup)
    {
        this.GroupSequence = groupSequence;
        this.ParentGroupSequence = parentGroupSequence;
        this.IsOrGroup = isOrGroup;
    }

    public int GroupSequence { get; set; }
    public int? ParentGroupSequence { get; set; }
    public bool IsOrGroup { get; set; }
    public List<CourseRule> CoursePrerequisiteItems { get; set; } = new List<CourseRule>();
}

public class CourseRule
{
    [JsonConstructor]
    public CourseRule() { }

    public CourseRule(string name, int id)
    {
        this.Name = name;
        this.Id = id;
    }
    
    public int Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Get-only, so its value comes from the runtime type's initializer and never from data; base
    /// rules and the hour, credit and grade level rules report false, the others true.
    /// </summary>
    public virtual bool AllowMultiple { get; } = false;

    public int ItemId { get; set; }
    public int ItemStatusId { get; set; }

    public decimal MaximumValue { get; set; }
    public decimal MinimumValue { get; set; }
    
    public bool AllowConcurrent { get; set; }
    public bool AllowInProgress { get; set; }
}

public class PriorCourseRule : CourseRule
{
    public override bool AllowMultiple { get; } = true;

    public bool UseNumericGrade { get; set; }

    public PriorCourseRule(string name, int id, int courseId, int letterGradeId, decimal? minimumGrade, bool allowConcurrent, bool allowInProgress)
        : base(name, id)
    {
        this.ItemId = courseId;
        this.ItemStatusId = letterGradeId;
        // A null minimum grade becomes 0, and a letterGradeId of 0 switches to a numeric grade:
        // (id 0, grade 70) gives UseNumericGrade true with MinimumValue 70, while (id 5, null)
        // gives false with 0.
        this.MinimumValue = minimumGrade ?? 0;
        this.UseNumericGrade = letterGradeId == 0;
        this.AllowConcurrent = allowConcurrent;
        this.AllowInProgress = allowInProgress;
    }
}

public class PriorCourseWithAttributeRule : CourseRule
{
    public override bool AllowMultiple { get; } = true;

    public bool UseNumericGrade { get; set; }

    public PriorCourseWithAttributeRule(string name, int id, int attributeId, int letterGradeId, decimal? minimumGrade, bool allowConcurrent, bool allowInProgress)
        : base(name, id)
    {
        this.ItemId = attributeId;
        this.ItemStatusId = letterGradeId;
        this.MinimumValue = minimumGrade ?? 0;
        this.UseNumericGrade = letterGradeId == 0;
        this.AllowConcurrent = allowConcurrent;
        this.AllowInProgress = allowInProgress;
    }
}

public class MaxCreditsRemainingRule : CourseRule
{
    public override bool AllowMultiple { get; } = false;

    public MaxCreditsRemainingRule(string name, int id, decimal maxCreditsRemaining) : base(name, id)
    {
        // Credits remaining go into MaximumValue, the same slot MaxHoursRemainingRule uses for
        // hours.
        this.MaximumValue = maxCreditsRemaining;
    }
}

public class MinGpaRule : CourseRule
{
    public override bool AllowMultiple { get; } = true;

    public MinGpaRule(string name, int id, int itemId, decimal minGpa) : base(name, id)
    {
        this.ItemId = itemId;
        this.MinimumValue = minGpa;
    }
}

public class MaxHoursRemainingRule : CourseRule
{
    public override bool AllowMultiple { get; } = false;

    public MaxHoursRemainingRule(string name, int id, decimal maxHoursRemaining) : base(name, id)
    {
        this.MaximumValue = maxHoursRemaining;
    }
}

public class MinCreditsCompleteRule : CourseRule
{
    public override bool AllowMultiple { get; } = false;

    public MinCreditsCompleteRule(string name, int id, decimal minCredits) : base(name, id)
    {
        // MinCreditsCompleteRule and MinHoursCompleteRule both store their limit in MinimumValue,
        // so only the type tells credits from hours.
        this.MinimumValue = minCredits;
    }
}

public class MinHoursCompleteRule : CourseRule
{
    public override bool AllowMultiple { get; } = false;

    public MinHoursCompleteRule(string name, int id, decimal minHours) : base(name, id)
    {
        this.MinimumValue = minHours;
    }
}

public class MinGradeLevelRule : CourseRule
{
    public override bool AllowMultiple { get; } = false;

    public MinGradeLevelRule(string name, int id, int minGradeLevel) : base(name, id)
    {
        // The grade level is stored in ItemId, leaving MinimumValue at 0.
        this.ItemId = minGradeLevel;
    }
}

public class RequiredEntraceTestRule : CourseRule
{
    public override bool AllowMultiple { get; } = true;

    public bool UseExamStatus { get; set; }
    
    public RequiredEntraceTestRule(string name, int id, int testId, int examStatusId, decimal minimumScore) : base(name, id)
    {
        this.ItemId = testId;
        this.MinimumValue = minimumScore;
        this.ItemStatusId = examStatusId;
        // Uses > 0 rather than the == 0 test of the grade rules: examStatusId 3 sets UseExamStatus
        // true, while 0 or a negative id leaves it false.
        this.UseExamStatus = examStatusId > 0;

    }
}

public class RequiredDocumentRule : CourseRule
{
    public override bool AllowMultiple { get; } = true;

    public RequiredDocumentRule(string name, int id, int documentId, int documentStatusId) : base(name, id)
    {
        this.ItemId = documentId;
        this.ItemStatusId = documentStatusId;
    }
}
