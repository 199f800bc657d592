/*
 * Flattens an employer job into one list row, carrying status, type and employer as display text
 * in place of the ids the edit model uses.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class EmployerJobListModel : ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool IsActive { get; set; }
    public string JobTitle { get; set; }
    public DateTimeOffset DateAvailable { get; set; }
    public DateTimeOffset? DateClosed { get; set; }
    public string JobStatus { get; set; }
    public string JobType { get; set; }
    /// <summary>
    /// Carries whether the job's type is active alongside the type name.
    /// </summary>
    public bool JobTypeActive { get; set; }
    public string ApplicationInstructions { get; set; }
    public int EmployerId { get; set; }
    public string Employer { get; set; }
}
