/*
 * Groups the property maps being saved for one entity type; the list starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class SavePropertyMapModel
{
    public string EntityType { get; set; }

    public List<PropertyMapModel> PropertyMaps { get; set; } = [];
}
