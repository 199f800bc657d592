/*
 * One score choice: display name, numeric value, position index and a selected flag.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class RubricScoreDefinition
    {
        public string Name { get; set; }

        public Int32 Value { get; set; }

        public Int32 Index { get; set; }

        public bool Selected { get; set; }
    }
}
