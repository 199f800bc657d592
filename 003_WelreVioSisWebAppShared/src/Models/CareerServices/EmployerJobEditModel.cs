/*
 * Describes one job at an employer for editing: title, salary, status, type, availability dates,
 * portal visibility and the ids of the programs it is tied to.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class EmployerJobEditModel : ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool IsActive { get; set; }
    public int EmployerId { get; set; }
    public string JobTitle { get; set; }
    public decimal SalaryAmount { get; set; }
    public int? SupervisorId { get; set; }
    public int JobTypeId { get; set; }
    public DateTimeOffset DateAvailable { get; set; }
    /// <summary>
    /// DateClosed is nullable while DateAvailable is not, so a job can have a start date with no
    /// closing date set.
    /// </summary>
    public DateTimeOffset? DateClosed { get; set; }
    public int JobStatusId { get; set; }
    public string ApplicationInstructions { get; set; } = string.Empty;
    public bool ShowInStudentPortal { get; set; }
    public bool OnlyShowProgramSpecific { get; set; }
    public int? FrequencyTypeId { get; set; }
    /// <summary>
    /// Holds program ids rather than program objects, and starts as an empty list, not null.
    /// </summary>
    public List<int> Programs { get; set; } = new List<int>();
}
