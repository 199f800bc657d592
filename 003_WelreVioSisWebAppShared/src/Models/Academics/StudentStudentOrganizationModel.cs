/*
 * Holds one student's membership in a student organization, with the organization's and its type's
 * names and codes beside their ids, a required start date and an optional end date.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class StudentStudentOrganizationModel
{
    public int Id { get; set; }

    public int StudentId { get; set; }

    [Required]
    public int StudentOrganizationId { get; set; }

    public string StudentOrganizationName { get; set; }

    public string StudentOrganizationCode { get; set; }

    public int StudentOrganizationTypeId { get; set; }

    public string StudentOrganizationTypeName { get; set; }

    public string StudentOrganizationTypeCode { get; set; }

    [Required]
    public DateOnly StartDate { get; set; }

    /// <summary>
    /// Null means no end date is recorded for the membership.
    /// </summary>
    public DateOnly? EndDate { get; set; }

    public string Comment { get; set; }
}
