/*
 * Shows a CRUD service's items, sorted by Name, in a grid by rendering a CrudGrid with parameters
 * set in code. The list loads on initialization and again whenever the grid raises its refresh
 * event, and each loaded list is passed to an optional parent callback. Edit requests from the
 * grid go to the parent's OnEditItem callback when one is bound, or else navigate to a child route
 * of the current page. Extra grid columns come from the AdditionalColumns parameter or, when that
 * is empty, from the list model's own public properties.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Telerik.Blazor.Components;
using System.Reflection;

namespace WelreVio.Sis.WebApp.Shared.BasePages
{
    public class CrudItemList<TListModel, TEditModel> : ComponentBase where TListModel : class, ICrudModel where TEditModel : class, ICrudModel
    {
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Parameter] public ICrudService<TListModel, TEditModel> EntityService { get; set; }
        [Parameter] public EventCallback<int> OnEditItem { get; set; }
        [Parameter] public EventCallback<List<TListModel>> OnRefreshList { get; set; }
        [Parameter] public int InstitutionId { get; set; }
        [Parameter] public bool HideCode { get; set; }
        [Parameter] public List<PropertyInfo> AdditionalColumns { get; set; } = new List<PropertyInfo>();
        [Parameter] public int HeightOffset { get; set; } = 7;
        [Parameter] public int WidthOffset { get; set; } = 39;
        [Parameter] public string DefaultGroupField { get; set; }
        [Parameter] public bool DisableAddNew { get; set; }
        [CascadingParameter] bool isReadonly {  get; set; }

        [Inject] NavigationManager _navigationManager { get; set; }

        List<TListModel> _data = new List<TListModel>();

        /// <summary>
        /// The callbacks are created with this component as receiver, so handling a grid event
        /// re-renders this list with the newly loaded data.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var sequence = 0;
            builder.OpenComponent<CrudGrid<TListModel>>(sequence++);
            builder.AddComponentParameter(sequence++, "HeightOffset", HeightOffset);
            // Adding is offered only when neither the cascaded read-only flag nor DisableAddNew is
            // set.
            builder.AddComponentParameter(sequence++, "AllowAddNew", !isReadonly && !DisableAddNew);
            builder.AddComponentParameter(sequence++, "DefaultGroupField", DefaultGroupField);
            builder.AddComponentParameter(sequence++, "Data", _data);
            builder.AddComponentParameter(sequence++, "HideCode", HideCode);
            builder.AddComponentParameter(sequence++, "WidthOffset", WidthOffset);
            builder.AddComponentParameter(sequence++, "AdditionalGridColumnNames", GetAdditionalGridColumnNames());
            builder.AddComponentParameter(sequence++, "OnEditItem", EventCallback.Factory.Create<int>(this, HandleGridEditItem));
            builder.AddComponentParameter(sequence++, "OnRefresh", EventCallback.Factory.Create(this, HandleGridRefresh));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await RefreshTheList();
        }

        /// <summary>
        /// Replaces the data with the service's list sorted by Name, then hands that same sorted
        /// list to the parent, if it listens.
        /// </summary>
        public virtual async Task RefreshTheList()
        {
            var list = await EntityService.GetListAsync();
            _data = list.OrderBy(o => o.Name).ToList();
            if (OnRefreshList.HasDelegate)
            {
                await OnRefreshList.InvokeAsync(_data);

            }
        }

        async Task HandleGridEditItem(int id)
        {
            if (OnEditItem.HasDelegate)
            {
                await OnEditItem.InvokeAsync(id);
            }
            else
            {
                NavigateToDetailPage(id);
            }
        }

        async Task HandleGridRefresh()
        {
            await RefreshTheList();
        }

        /// <summary>
        /// Appends the id as a new path segment to the current address, e.g. a page at .../programs
        /// with id 12 goes to .../programs/12.
        /// </summary>
        private void NavigateToDetailPage(int id)
        {
            var path = $"{_navigationManager.Uri}/{id}";
            _navigationManager.NavigateTo(path);
        }

        /// <summary>
        /// A non-empty AdditionalColumns is used as given; null or empty falls back to reflection
        /// over TListModel, dropping the fixed names below and any property ending in "Id" except
        /// SourceSystemRecordId. For example, properties Name, Code, CampusId, SourceSystemRecordId
        /// and Credits leave SourceSystemRecordId and Credits.
        /// </summary>
        private List<PropertyInfo> GetAdditionalGridColumnNames()
        {
            if(AdditionalColumns != null && AdditionalColumns.Any())
            {
                return AdditionalColumns;
            }

            var ignoreNames = new string[]
            {
                "Name",
                "Code",
                "Id",
                "DateEffective",
                "DateObsolete",
                "TextValue",
            };

            var columns =
                typeof(TListModel).GetProperties()
                .Where(w =>
                    !ignoreNames.Contains(w.Name) &&
                    (!w.Name.EndsWith("Id") || w.Name == "SourceSystemRecordId"))
                .ToList();
            return columns;
        }
    }
}
