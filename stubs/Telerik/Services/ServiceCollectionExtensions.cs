// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.Extensions.DependencyInjection;

namespace Telerik.Blazor.Services.Extensions;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddTelerikBlazor(this IServiceCollection services) => services;
}
