/*
 * One ISIR trigger entry: a property name, its value and a data type, all as strings, plus a
 * selection flag.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentDefinitionIsirTriggerModel
    {
        public String TriggerPropertyName { get; set; }
        public String TriggerPropertyValue { get; set; }
        public String DataType { get; set; }
        public bool IsSelected { get; set; }
    }
}
