/*
 * Holds an id and its list of steps; Steps has no initializer, so it starts null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionSequenceEditModel
{
    public int Id { get; set; }
    public List<InteractionSequenceStepModel> Steps { get; set; }
}
