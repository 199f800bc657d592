/*
 * Code-behind for a Blazor page that lists catalogs in a Telerik grid. On start it reads the
 * selected institution id from a JavaScript session setting, then loads the list from the catalogs
 * service. Refresh, detail-form closing and a successful copy all reload the list through
 * RefreshList. Add-new and detail navigation build routes containing the institution id. Copy acts
 * on the first selected grid row and reports failures through the cascaded notifier.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using System.Net;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using WelreVio.Web.Shared.Framework;

namespace WelreVio.Web.Shared.Academics.Catalogs
{    
    public partial class CatalogList
    {    
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        [CascadingParameter]
        private bool isReadonly { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        private ICatalogsService _service { get; set; }

        List<CatalogModel> _data { get; set; } = new List<CatalogModel>();
        TelerikGrid<CatalogModel> _catalogGridRef { get; set; }

        bool _showDetailForm { get; set; } = false;
        int _selectedId { get; set; }
        int _pageSize { get; set; } = 15;
        bool _pageable { get; set; }

        bool _copyBtnEnabled { get; set; } = false;
        /// <summary>
        /// Builds a new list on each read; its first size, 15, matches the default _pageSize.
        /// </summary>
        List<int?> _gridPageSizes { get { return new List<int?> { 15, 30, 50, 100 }; } }

        int InstitutionId { get; set; }
        protected override async Task OnInitializedAsync()
        {
            var stringId = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "selected-institution");
            // int.Parse throws if the setting is null or not numeric, and then RefreshList below
            // does not run.
            InstitutionId = int.Parse(stringId);

            await RefreshList();
        }
        
        private void HandleEditItemCallback(int id)
        {
            _selectedId = id;
            _showDetailForm = true;

            // Re-renders so the detail form shows with the newly set _selectedId.
            StateHasChanged();
        }

        async Task HandleDetailFormClosing()
        {
            _showDetailForm = false;
            await RefreshList();
        }

        void HandleAddNewClick()
        {
            // Uses id 0 in the same route that NavigateToDetailPage fills with an existing id.
            _navigationManager.NavigateTo($"settings/config/{InstitutionId}/academics/catalogs/0");
        }

        async Task HandleRefreshClick()
        {
            await RefreshList();
        }

        async Task RefreshList()
        {
            // Replaces the whole list rather than merging into it.
            _data = await _service.GetListAsync();
        }

        async Task HandleCopyClick()
        {
            // With no selected row the click does nothing and shows no message.
            if (_catalogGridRef.SelectedItems.Count() > 0)
            {
                var selectedItem = _catalogGridRef.SelectedItems.First();
                _selectedId = selectedItem.Id;

                var response = await _service.Copy(_selectedId);
                // Only 200 and 201 count as success; any other status shows the response body as
                // the error detail.
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    await RefreshList();
                }
                else
                {
                    var content = await response.Content.ReadAsStringAsync();
                    notifier.ShowError("Snapshot creation Failed", content);
                }
            }
        }

        void HandleRowClick()
        {
            // Nothing shown here sets this back to false, so the copy button stays enabled after
            // the first row click.
            _copyBtnEnabled = true;
        }

        void NavigateToDetailPage(int id)
        {
            _navigationManager.NavigateTo($"settings/config/{InstitutionId}/academics/catalogs/{id}");
        }
    }
}
