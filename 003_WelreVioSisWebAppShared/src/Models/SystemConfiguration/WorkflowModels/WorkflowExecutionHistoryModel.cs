/*
 * Execution history records for workflow actions, serialized polymorphically with
 * System.Text.Json. The abstract base holds what every record shares: the execution and action
 * ids, the action name and numeric type, an execution status and when the record was added. Each
 * concrete subtype adds the details of one kind of action. It is written with a JsonType
 * discriminator taken from WorkflowActionTypeEnum cast to int, so a list typed as the base
 * round-trips to the right subtypes.
 */
using System;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    /// <summary>
    /// Six action kinds are registered, and a record whose JsonType is missing or unlisted cannot
    /// be read back as the abstract base. The hold record is registered under AddHold.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "JsonType")]
    [JsonDerivedType(typeof(WorkflowExecutionHistorySendEmailModel), (int)WorkflowActionTypeEnum.SendEmail)]
    [JsonDerivedType(typeof(WorkflowExecutionHistoryNotificationModel), (int)WorkflowActionTypeEnum.Notification)]
    [JsonDerivedType(typeof(WorkflowExecutionHistoryAddDocumentModel), (int)WorkflowActionTypeEnum.AddDocument)]
    [JsonDerivedType(typeof(WorkflowExecutionHistoryAddInteractionModel), (int)WorkflowActionTypeEnum.AddInteraction)]
    [JsonDerivedType(typeof(WorkflowExecutionHistoryUpdateStudentModel), (int)WorkflowActionTypeEnum.UpdateStudent)]
    [JsonDerivedType(typeof(WorkflowExecutionHistoryAddUpdateHold), (int)WorkflowActionTypeEnum.AddHold)]
    public abstract class WorkflowExecutionHistoryModel
    {
        public int WorkflowExecutionId { get; set; }
        public int ActionId { get; set; }
        public string? ActionName { get; set; }
        /// <summary>
        /// ActionType is an int property separate from the JsonType discriminator, so the two are
        /// set independently and this code does not keep them in step.
        /// </summary>
        public int ActionType { get; set; }
        public ExecutionStatusEnum Status { get; set; }
        public DateTimeOffset DateAdded { get; set; }

        protected WorkflowExecutionHistoryModel()
        {
        }
    }

    /// <summary>
    /// Details of a sent email: recipient name and address, sender and recipient person ids, the
    /// email definition, origin, body, subject, root URL, an optional token and the institution.
    /// </summary>
    public class WorkflowExecutionHistorySendEmailModel : WorkflowExecutionHistoryModel
    {
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string EmailAddress { get; set; } = null!;
        public int FromPersonId { get; set; }
        public int ToPersonId { get; set; }
        public int EmailDefinitionId { get; set; }
        public string EmailOrigin { get; set; } = null!;
        public string? EmailBody { get; set; }
        public string RootUrl { get; set; } = null!;
        public string? Token { get; set; }
        public int InstitutionId { get; set; }
        public string? SubjectLine { get; set; }
        public string? EmailTypeName { get; set; }

    }

    /// <summary>
    /// Details of a notification: the recipient name and optional id, whether a sender was set, and
    /// the message.
    /// </summary>
    public class WorkflowExecutionHistoryNotificationModel : WorkflowExecutionHistoryModel
    {
        public string RecipientName { get; set; } = null!;
        public int? RecipientId { get; set; }
        public bool HasSender { get; set; }
        public string? Message { get; set; }
    }

    /// <summary>
    /// Details of an added document for a person. DocumentId and DateDue are nullable, while the
    /// created and requested dates always hold a value.
    /// </summary>
    public class WorkflowExecutionHistoryAddDocumentModel : WorkflowExecutionHistoryModel
    {
        public int PersonId { get; set; }

        public int? DocumentId { get; set; }

        public int DocumentDefinitionId { get; set; }

        public string? DocumentDefinitionName { get; set; }

        public int DocumentStatusId { get; set; }

        public DateTimeOffset DateCreated { get; set; }

        public DateTimeOffset DateRequested { get; set; }

        public DateTimeOffset? DateDue { get; set; }

        public string Notes { get; set; } = null!;
    }

    /// <summary>
    /// Details of an added interaction. Most ids are nullable, while PersonId, DateScheduled and
    /// StatusDate are non-nullable.
    /// </summary>
    public class WorkflowExecutionHistoryAddInteractionModel : WorkflowExecutionHistoryModel
    {
        public int? InteractionId { get; set; }

        public string? Department { get; set; }

        public int? StaffPersonId { get; set; }

        public int? RoleId { get; set; }

        public int PersonId { get; set; }

        public DateTimeOffset DateScheduled { get; set; }

        public DateTimeOffset? DueDate { get; set; }

        public string? Subject { get; set; }

        public string? InteractionDetail { get; set; }

        public string? FollowupNotes { get; set; }

        public int? InteractionDefinitionId { get; set; }

        public string? InteractionDefinitionName { get; set; }

        public int? InteractionStatusId { get; set; }

        public DateTimeOffset StatusDate { get; set; }

        public int? ApplicantId { get; set; }

        public string? InteractionStatusName { get; set; }
    }

    /// <summary>
    /// Records an attribute change with its value before and after; the property names stand as
    /// spelled.
    /// </summary>
    public class WorkflowExecutionHistoryUpdateStudentModel : WorkflowExecutionHistoryModel
    {
        public string? AttributeName { get; set; }
        public string? AttributeDataType { get; set; }
        public string? AttributeNameDisplay { get; set; }
        public string? ProviousAttributeValue { get; set; }
        public string? NewAttributeValue { get; set; }
    }

    /// <summary>
    /// Details of a hold being placed or released. DateReleased is nullable, while both person ids
    /// are plain ints.
    /// </summary>
    public class WorkflowExecutionHistoryAddUpdateHold : WorkflowExecutionHistoryModel
    {
        public int? HoldId { get; set; }
        public string? StudentName { get; set; }
        public int HoldReasonId { get; set; }
        public string? HoldReasonName { get; set; }
        public string? Comment { get; set; }
        public string? ReleaseComment { get; set; }
        public DateTimeOffset DatePlacedOnHold { get; set; }
        public DateTimeOffset? DateReleased { get; set; }
        public int PlacedOnHoldByPersonId { get; set; }
        public int ReleasedByPersonId { get; set; }
    }
}
