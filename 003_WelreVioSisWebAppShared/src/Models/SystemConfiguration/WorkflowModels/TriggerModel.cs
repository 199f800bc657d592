/*
 * Trigger models serialize polymorphically with System.Text.Json. The abstract base carries the
 * id, workflow id, entity name and name. Each concrete subtype is tagged in a JsonType property
 * with its WorkflowTriggerTypeEnum value cast to int.
 */
using WelreVio.Sis.Shared.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    /// <summary>
    /// Deserializing into TriggerModel needs a JsonType that matches one of the registered values,
    /// because the abstract base itself cannot be created.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "JsonType")]
    [JsonDerivedType(typeof(TriggerObjectCreationModel), (int)WorkflowTriggerTypeEnum.ObjectCreation)]
    [JsonDerivedType(typeof(TriggerAttributeUpdateModel), (int)WorkflowTriggerTypeEnum.AttributeUpdate)]
    public abstract class TriggerModel
    {
        public int Id { get; set; }

        public int WorkflowId { get; set; }

        public string? EntityName { get; set; }

        public string Name { get; set; } = null!;

        protected TriggerModel()
        {
        }
    }

    /// <summary>
    /// Adds no fields; its JsonType value alone marks the trigger kind.
    /// </summary>
    public class TriggerObjectCreationModel : TriggerModel
    {
    }
    /// <summary>
    /// Adds the attribute name, condition type id and data type, with the compared values as one
    /// string or as foreign-key strings.
    /// </summary>
    public class TriggerAttributeUpdateModel : TriggerModel
    {
        public string AttributeName { get; set; }

        public int ConditionTypeId { get; set; }

        public string? AttributeDataType { get; set; }

        public string? AttributeNameDisplay { get; set; }

        public virtual string? PropertyValuesString { get; set; }

        public List<string>? PropertyValuesFkString { get; set; }
    }
}
