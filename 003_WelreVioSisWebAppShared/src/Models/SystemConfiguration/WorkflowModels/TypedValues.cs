/*
 * Single-property wrappers that give a bool, int, decimal, DateTime, DateTimeOffset or string an
 * object shape, so each serializes as an object with a Value member.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class BoolValue
    {
        public bool Value { get; set; }
    }
    public class IntValue
    {
        public int Value { get; set; }
    }
    public class DecimalValue
    {
        public decimal Value { get; set; }
    }
    public class DateValue
    {
        public DateTime Value { get; set; }
    }
    public class DateTimeOffsetValue
    {
        public DateTimeOffset Value { get; set; }
    }
    public class StringValue
    {
        public string Value { get; set; } = null!;

    }
    /// <summary>
    /// Pairs a string key with a string value.
    /// </summary>
    public class ListValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
