/*
 * Maps one import property name to a target property for an entity type, with an optional extended
 * property Id.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class PropertyMapModel
{
    public string EntityType { get; set; }

    public string ImportPropertyName { get; set; }

    public string TargetPropertyName { get; set; }

    public int? ExtendedPropertyId { get; set; }
}
