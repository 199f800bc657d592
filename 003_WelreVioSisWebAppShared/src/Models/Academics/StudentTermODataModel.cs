/*
 * Classes that receive an OData JSON response about student terms. The top-level value array holds
 * one entry per Id, each with a list of term records giving credits, GPAs, attendance, academic
 * standing, designation, exam fields and the nested term.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class StudentTermODataResponse
{
    /// <summary>
    /// The lowercase name matches the value key under which OData returns a collection.
    /// </summary>
    public StudentTermQueryModel[] value { get; set; }
}

public class StudentTermQueryModel
{
    public int Id { get; set; }

    public List<StudentTermODataModel> StudentTerms { get; set; }
}

public class StudentTermODataModel
{
    public decimal? CreditsTaking { get; set; }

    public decimal? CreditsComplete { get; set; }

    public decimal? CreditsAttempted { get; set; }

    public TermODataModel Term { get; set; }

    public decimal? Gpa { get; set; }

    public decimal? CumulativeGpa { get; set; }

    public decimal? PercentAttended { get; set; }

    public AcademicStandingStatusModel AcademicStandingStatus { get; set; }

    public DesignationModel Designation { get; set; }

    /// <summary>
    /// These are separate from the nullable Gpa and CumulativeGpa above, and their decimals are
    /// non-nullable, so an absent property leaves 0.
    /// </summary>
    public StudentTermGpaModel[] StudentTermGpas { get; set; }

    public string ExamCode { get; set; }

    public string ExamDisplayValue { get; set; }
}

public class TermODataModel
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Code { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }
}

public class StudentTermGpaModel
{
    public decimal Gpa { get; set; }
    public decimal CumulativeGpa { get; set; }
}

public class AcademicStandingStatusODataModel
{
    public string Name { get; set; }
}

public class DesignationODataModel
{
    public string Name { get; set; }
}
