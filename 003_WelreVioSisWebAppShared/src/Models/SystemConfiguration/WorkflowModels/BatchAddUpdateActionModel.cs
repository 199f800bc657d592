/*
 * Wrapper carrying a list of actions in Data; the list is declared non-null but starts unset.
 */
using WelreVio.Sis.Shared.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class BatchAddUpdateActionModel
    {
        public List<ActionModel> Data { get; set; } = null!;
    }
}
