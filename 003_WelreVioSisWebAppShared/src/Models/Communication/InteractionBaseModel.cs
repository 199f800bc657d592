/*
 * Holds the fields shared by student and employer interactions: scheduling, due and completion
 * dates, subject and detail text, and definition, status, result and sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionBaseModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public DateTimeOffset DateScheduled { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    public DateTimeOffset? DateCompleted { get; set; }
    /// <summary>
    /// With AllowEmptyStrings false, validation rejects a null, empty or whitespace-only Subject.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string Subject { get; set; }
    public string InteractionDetail { get; set; }
    public string FollowupNotes {  get; set; }
    /// <summary>
    /// Required alone never fails on a non-nullable int, so Range does the work: the default 0
    /// fails with the given message, and any id from 1 up passes.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "Definition is required")]
    public int InteractionDefinitionId { get; set; }
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "Status is required")]
    public int InteractionStatusId { get; set; }
    
    public DateTimeOffset StatusDate { get; set; }
    public string Status { get; set; }
    public int? InteractionResultId { get; set; }
    public string InteractionResult { get; set; }
    
    public int? SequenceId { get; set; }
    public string SequenceName { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
