/*
 * Workflow trigger kinds: object creation or attribute update, numbered from 1.
 */
namespace WelreVio.Sis.Shared.Models
{
    public enum WorkflowTriggerTypeEnum
    {
        ObjectCreation = 1,
        AttributeUpdate =2
    }
}
