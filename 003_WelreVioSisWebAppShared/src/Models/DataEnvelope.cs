/*
 * Wraps one page of T items with the total item count and optional Telerik aggregate groups.
 */
using System.Collections.Generic;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class DataEnvelope<T>
    {
        public List<AggregateFunctionsGroup> GroupedData { get; set; }
        public List<T> CurrentPageData { get; set; }
        public int TotalItemCount { get; set; }
    }
}
