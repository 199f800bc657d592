/*
 * Loads rooms from the rooms service filtered by usage, term and campus, builds the building list
 * from those rooms, and offers only the rooms of the chosen building, sorted by name. Incoming
 * parameters are copied into private mirror fields so that later parameter sets can tell what
 * changed. A change of usage, term or campus triggers a new fetch, while a change of building only
 * refilters the rooms already loaded. Choosing a room looks it up in the full list and raises the
 * two-way binding callbacks for its id, item and name.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Facilities;
using WelreVio.Sis.WebApp.Shared.Services.Facilities;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Facilities
{
    public partial class RoomOptionalComboBox
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
        [Inject]
        private IRoomsService _service { get; set; } = default!;
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = default!;

        [Parameter]
        public string Width { get; set; } = "540px";
        [Parameter]
        public int? RoomId { get; set; }
        [Parameter]
        public EventCallback<int?> RoomIdChanged { get; set; }
        [Parameter]
        public string RoomName { get; set; }
        [Parameter]
        public EventCallback<string> RoomNameChanged { get; set; }
        [Parameter]
        public string Id { get; set; }
        [Parameter]
        public RoomListModel SelectedItem { get; set; }
        [Parameter]
        public EventCallback<RoomListModel> SelectedItemChanged { get; set; }
        [Parameter]
        public EventCallback<int?> BuildingIdChanged { get; set; }
        [Parameter]
        public bool Enabled { get; set; } = true;
        [Parameter]
        public bool ActiveOnly { get; set; } = false;
        [Parameter]
        public int? BuildingId { get; set; }
        [Parameter]
        public string BuildingName { get; set; }
        [Parameter]
        public EventCallback<string> BuildingNameChanged { get; set; }
        [Parameter]
        public string? RoomUsage { get; set; }
        [Parameter]
        public int? TermId { get; set; }
        [Parameter]
        public int? CampusId { get; set; }
        /// <summary>
        /// Last-seen parameter values, compared against the incoming parameters in
        /// OnParametersSetAsync.
        /// </summary>
        private string? roomUsage { get; set; }
        private int? buildingId { get; set; }
        private int? termId { get; set; }
        private int? campusId { get; set; }

        private TelerikMultiColumnComboBox<RoomListModel, int?> roomListCombo { get; set; }
        private int _selectedRoomId { get; set; }
        private RoomListModel _selectedRoom { get; set; }
        /// <summary>
        /// Data is the building-filtered, name-sorted subset shown in the combo; allData holds
        /// every room from the last fetch.
        /// </summary>
        private List<RoomListModel> Data { get; set; } = new();
        private List<RoomListModel> allData { get; set; } = new();
        /// <summary>
        /// One entry per distinct building id in allData, rebuilt by every RefreshRoomList call.
        /// </summary>
        private List<SelectOptionModel> _buildingList { get; set; } = new();

        protected async override Task OnInitializedAsync()
        {
            campusId = CampusId;
            buildingId = BuildingId;
            roomUsage = RoomUsage;
            termId = TermId;

            // Must finish before filtering, because the filter reads allData.
            await RefreshRoomList();
            // A null building is compared as 0, so Data then holds only rooms whose BuildingId is
            // 0.
            Data = allData.Where(w => w.BuildingId == (buildingId ?? 0)).OrderBy(o => o.Name).ToList();
        }

        protected async override Task OnParametersSetAsync()
        {
            // A change in usage, term or campus refetches every room and refilters Data; the
            // building filter below runs again if the building also changed.
            if (RoomUsage != roomUsage || TermId != termId || CampusId != campusId)
            {
                roomUsage = RoomUsage;
                termId = TermId;
                campusId = CampusId;
                await RefreshRoomList();
                Data = allData.Where(w => w.BuildingId == (buildingId ?? 0)).OrderBy(o => o.Name).ToList();
            }

            // Checked separately so that a building change alone refilters allData without a
            // service call.
            if (BuildingId != buildingId)
            {
                buildingId = BuildingId;
                Data = allData.Where(w => w.BuildingId == (buildingId ?? 0)).OrderBy(o => o.Name).ToList();
            }
        }

        private void HandleBuildingChanged(object id)
        {
            // Any value that is not an int, such as a cleared selection, is ignored and leaves the
            // current filter in place.
            if (id is int bldId)
            {
                this.BuildingId = bldId;
                buildingId = bldId;
                // The local fields are set before the callbacks run; the callbacks are not
                // awaited, so the filter below runs without waiting for the parent.
                this.BuildingIdChanged.InvokeAsync(this.BuildingId);
                // Null when the id is not in _buildingList.
                BuildingName = _buildingList.FirstOrDefault(f => f.Id == bldId)?.Name;
                this.BuildingNameChanged.InvokeAsync(BuildingName);
                Data = allData.Where(w => w.BuildingId == (buildingId ?? 0)).OrderBy(o => o.Name).ToList();
            }
        }

        private async Task HandleValueChanged(int? id)
        {
            RoomId = id;
            await this.RoomIdChanged.InvokeAsync(this.RoomId);
            // Searched in allData rather than Data, so a room outside the current building filter
            // still resolves; a null or unknown id gives a null item and a null RoomName.
            this.SelectedItem = this.allData.FirstOrDefault(w => w.Id == id);
            await this.SelectedItemChanged.InvokeAsync(this.SelectedItem);
            RoomName = SelectedItem?.Name;
            await this.RoomNameChanged.InvokeAsync(this.RoomName);
        }

        private async Task RefreshRoomList()
        {
            allData = (await _service.GetRoomsListAsync(roomUsage, termId, campusId)).ToList();
            // For example, rooms in buildings 3, 3 and 7 give the ids 3 and 7, so _buildingList
            // gets two entries.
            var bldIds = allData.Select(s => s.BuildingId).Distinct().ToList();
            _buildingList = new List<SelectOptionModel>();
            foreach (var bldId in bldIds)
            {
                // The building name is taken from the first room found with that building id.
                var bName = allData.FirstOrDefault(f => f.BuildingId == bldId)?.BuildingName;
                _buildingList.Add(new SelectOptionModel { Id = bldId, Name = bName });
            }

        }
    }
}
