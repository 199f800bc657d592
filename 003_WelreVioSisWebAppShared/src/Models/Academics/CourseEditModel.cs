/*
 * Edit model for a course: hour and credit values, optional limits, prerequisite groups, linked
 * courses, attributes, books and transaction types. The IsActive setter keeps the flag and
 * DateObsolete in step, clearing or stamping the obsolete date when the flag flips. Every list
 * property starts as an empty list rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CourseEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required]
    public decimal ClockHours { get; set; }

    [Required]
    public decimal CreditHours { get; set; }

    [Required]
    public decimal ContinuingEdUnits { get; set; }

    public string Description { get; set; }

    public int? SubjectAreaId { get; set; }

    public int? EffortLevel { get; set; }

    public int? ClassHoursPerWeek { get; set; }

    public int? StudyTimePerWeek { get; set; }

    public int? MinimumGradeLevel { get; set; }

    public int? MaximumGradeLevel { get; set; }

    public int? MinimumCreditsComplete { get; set; }

    public int? MinimumHoursComplete { get; set; }

    public decimal? LectureHours { get; set; }

    public decimal? LabHours { get; set; }

    public decimal? ExternshipHours { get; set; }

    public string LearningObjectives { get; set; }

    public int? MaximumRetakes { get; set; }

    public bool ExcludeFromRetakeLogic { get; set; }

    public bool BillByCourse { get; set; }

    public int? GradeScaleId { get; set; }

    public decimal? MinimumCreditHours { get; set; }

    public decimal? MaximumCreditHours { get; set; }

    public decimal? MinimumClockHours { get; set; }

    public decimal? MaximumClockHours { get; set; }

    public decimal? MinimumContinuingEdUnits { get; set; }

    public decimal? MaximumContinuingEdUnits { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;

    public DateTimeOffset? DateObsolete { get; set; }

    /// <summary>
    /// Starts false and changes only through IsActive; assigning DateObsolete directly does not
    /// touch it.
    /// </summary>
    private bool isActive = false;
    public bool IsActive
    {
        get => isActive;
        set
        {
            // Only a real change acts: on a fresh model, setting IsActive to false does nothing,
            // so DateObsolete stays null.
            if (isActive != value)
            {
                isActive = value;

                if (isActive)
                {
                    this.DateObsolete = null;
                }
                else
                {
                    // Keeps an obsolete date that is already present and stamps the current local
                    // time only when none is set; for example, true then false with DateObsolete
                    // null yields now, while a preset date survives.
                    this.DateObsolete ??= DateTimeOffset.Now;
                }

            }
        }
    }

    public List<CourseRuleGroup> CoursePrerequisiteGroups { get; set; } = new List<CourseRuleGroup>();

    public List<CourseLinkListModel> LinkedCourses { get; set; } = new List<CourseLinkListModel>();

    public List<CourseAttributeModel> CourseAttributes { get; set; } = new List<CourseAttributeModel>();
    public List<int> SelectedCourseAttributes { get; set; } = new List<int>();

    public List<BookListModel> CourseBooks { get; set; } = new List<BookListModel>();
    public List<TransactionTypeModel> CourseTransactionTypes { get; set; } = new List<TransactionTypeModel>();

}
