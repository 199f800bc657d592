using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class StudentEnrollmentsGrid
    {

        #region General and initializing parameters

        /// <summary>
        /// Student Id.
        /// </summary>
        [Parameter]
        public int Id { get; set; }


        /// <summary>
        /// Supplies GetFirstValidStudentRoute for enrollment navigation, so this component must sit
        /// inside a RoutingAuthorizationComponent or switching enrollments throws.
        /// </summary>
        [CascadingParameter]
        public RoutingAuthorizationComponent RoutingAuthRef { get; set; }

        #endregion

        #region General classes, objects and properties

        #region Calls

        /// <summary>
        /// Navigation manager property to get browser URI.
        /// </summary>
        [Inject]
        NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Client factory to call the Portal API
        /// </summary>
        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }

        #endregion

        #region Models and properties

        /// <summary>
        /// Profile data.
        /// </summary>
        StudentProfileModel _data = new();

        /// <summary>
        /// Selected enrollment.
        /// </summary>
        StudentEnrollmentModel _selectedEnrollment = new();

        /// <summary>
        /// Selected items within grid.
        /// </summary>
        IEnumerable<StudentEnrollmentModel> _gridSelectedItems = Array.Empty<StudentEnrollmentModel>();

        /// <summary>
        /// Enrollment panel info model.
        /// </summary>
        IEnumerable<EnrollmentPanelModel> _enrollmentPanelData = new List<EnrollmentPanelModel>()
        {
            new(){}
        };

        /// <summary>
        /// Expanded items for the panel.
        /// </summary>
        IEnumerable<object> _expandedItems = [];

        #endregion

        #region Local

        /// <summary>
        /// String localizer.
        /// </summary>
        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Local initial id.
        /// </summary>
        int _id { get; set; }

        /// <summary>
        /// Determines if the student has multiple enrollments.
        /// </summary>
        bool _multipleEnrollments { get; set; }

        /// <summary>
        /// The header div class.
        /// </summary>
        string _headerDivClass { get; set; }

        #endregion

        #endregion

        #region Main logic and methods

        /// <summary>
        /// Internal class to pass through information to the panel.
        /// </summary>
        class EnrollmentPanelModel
        {
            /// <summary>
            /// Never set or read here; the panel holds one empty instance only so the panel bar
            /// renders a single item whose header and content come from the component's own fields.
            /// </summary>
            public string StatusName { get; set; }
        }

        /// <summary>
        /// On parameters set, refresh grid with any new data.
        /// </summary>
        /// <returns></returns>
        protected override async Task OnParametersSetAsync()
        {
            // If the id has changed, refresh data.
            if (Id != _id)
            {
                // Stored before the fetch so a later parameter set with the same Id does not fetch
                // again, even when this fetch fails.
                _id = Id;
                // The first render with Id 0 matches the default _id of 0, so no fetch runs until
                // a nonzero Id arrives.
                await RefreshData();
            }
        }

        /// <summary>
        /// Call from parent to refresh grid.
        /// </summary>
        /// <returns></returns>
        public async Task RefreshEnrollmentData()
        {
            // Fetches again even when Id is unchanged, unlike OnParametersSetAsync.
            await RefreshData();
            // Called from a parent rather than the component lifecycle, so a render has to be
            // requested explicitly.
            StateHasChanged();
        }


        /// <summary>
        /// Refresh component data.
        /// </summary>
        /// <returns></returns>
        private async Task RefreshData()
        {
            // Any failure, including a null response or missing enrollment list, is swallowed and
            // leaves the earlier selection and flag as they were.
            try
            {
                using HttpClient client = _httpClientFactory.CreateClient("StudentPortalAPI");

                // The Profile endpoint is not given the Id; the enrollment shown is picked from
                // the returned list by matching StudentId against it.
                _data = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

                #region Is student enrolled more than once?

                // Is student enrolled more than once? Yes, then set flag and select the current enrollment.
                if (_data.StudentEnrollments.Count() > 1)
                {
                    // Turns on the grid, the header link and the narrower header class.
                    _multipleEnrollments = true;
                    // Null when no enrollment carries the current Id; the header then fails to
                    // render its fields.
                    _selectedEnrollment = _data.StudentEnrollments.FirstOrDefault(w => w.StudentId == _id);

                    // Also set grid selected item.
                    _gridSelectedItems = new List<StudentEnrollmentModel>() { _selectedEnrollment };
                }

                // If not, then pick the first.
                else
                {
                    // With one or no enrollment the Id is not matched, so the header shows the
                    // first entry, or nothing usable when the list is empty.
                    _multipleEnrollments = false;
                    _selectedEnrollment = _data.StudentEnrollments.FirstOrDefault();
                }

                #endregion

            }
            catch
            {
            }

            // Based on the outcome above, set the panel CSS class.
            _headerDivClass = _multipleEnrollments ? "multi-enrollments" : "single-enrollment";
        }


        /// <summary>
        /// Event handler when a grid row is clicked.
        /// </summary>
        /// <param name="args"></param>
        private void HandleGridRowClick(GridRowClickEventArgs args)
        {
            // Act on item on grid by student ID.
            StudentEnrollmentModel enrollment = args.Item as StudentEnrollmentModel;

            // If the selected item is different than the current one, lets switch them.
            if (enrollment.StudentId != _id)
            {
                // Navigate to the new enrollment
                HandleShowEnrollmentClick(enrollment.StudentId);
            }
        }

        /// <summary>
        /// Handler for a show enrollment click. Take the selected id and navigate to the same student portal page, just changing the id.
        /// </summary>
        /// <param name="selectedId"></param>
        private void HandleShowEnrollmentClick(int selectedId)
        {
            // Show loader for selected grid item.
            _data.StudentEnrollments.FirstOrDefault(w => w.StudentId == selectedId).IsLoading = true;

            // Break up URI into pieces. Current should be, for example "Portal/100/timeline".
            string[] parts = _navigationManager.Uri.Replace(_navigationManager.BaseUri, "").Split("/");

            // New URI to navigate
            string newUri = $"/{parts[0]}/{selectedId}/{parts[2]}";

            // Change portal ID to route to. And now navigate.
            _navigationManager.NavigateTo(RoutingAuthRef.GetFirstValidStudentRoute(newUri), false, false);
        }

        #endregion


    }
}
