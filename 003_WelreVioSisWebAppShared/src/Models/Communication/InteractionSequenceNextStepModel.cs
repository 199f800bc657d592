/*
 * Links one step and result of an interaction sequence to a next step number or a next sequence,
 * either of which may be null. Both lists start empty.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class InteractionSequenceNextStepModel
{
    public int Id { get; set; }
    public int StepId { get; set; }
    public int ResultId { get; set; }
    public int? NextStepNumber { get; set; }
    public int? NextSequenceId { get; set; }
    public string? SequenceName { get; set; }
    public List<int> NextStepNumbers { get; set; } = new List<int>();
    public List<int> NextSequences { get; set; } = new List<int>();
}
#nullable disable
