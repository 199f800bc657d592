/*
 * Describes one step in an interaction sequence: the definition to run, the person or role
 * assigned, the step number, wait time and scheduled date, and the next steps that follow from its
 * result.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionSequenceStepModel
{
    public int Id { get; set; }
    public int InteractionSequenceId { get; set; }
    public int InteractionDefinitionId { get; set; }
    public int? PersonId { get; set; }
    public int? RoleId { get; set; }
    public int StepNumber { get; set; }
    public int? ResultId { get; set; }
    public DateTime ScheduledDate { get; set; }
    public int WaitTime { get; set; }
    public string InteractionName { get; set; }
    public string Result { get; set; }
    public string PersonName { get; set; }
    /// <summary>
    /// Starts empty, so a step with no branches has an empty list rather than null.
    /// </summary>
    public List<InteractionSequenceNextStepModel> NextSteps { get; set; } = new List<InteractionSequenceNextStepModel>();
    public string StepCaption { get; set; }
}
