/*
 * Contract that turns a Telerik data-source request and a type into a query filter model.
 */
using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public interface IFilterDateTimeOffsetBuilder
    {
        QueryFilterModel Build(DataSourceRequest Data, Type type);
    }
}
