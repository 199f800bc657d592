/*
 * One run of a workflow against an entity, identified by entity name and id. It also holds
 * optional person, student and name fields, an int status, and the added and last-modified times.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowExecutionModel
    {
        public int Id { get; set; }
        public int WorkflowId { get; set; }
        public int Status { get; set; }
        public string EntityName { get; set; } = null!;
        public int EntityId { get; set; }
        public int? PersonId { get; set; }
        public int? StudentId { get; set; }
        public string? QuasaLixName { get; set; }
        public string? StudentLastName { get; set; }
        public string? StudentIdentifier { get; set; }
        public DateTimeOffset DateAdded { get; set; }
        public DateTimeOffset DateLastModified { get; set; }
    }
}
