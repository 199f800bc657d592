/*
 * Marker attribute with no data, allowed once on a property or field.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
public sealed class IgnoreColumn : Attribute
{ }
