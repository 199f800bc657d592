/*
 * Renders an employer's staff members in a Telerik grid and keeps edits in memory on the bound
 * Employer until the toolbar Save sends the whole employer to the employers service.
 * BuildRenderTree sends the grid's create, delete and update commands to handlers that change
 * Employer.StaffMembers and then raise EmployerChanged, so the parent receives the edited model.
 * Separate methods build the toolbar, columns and row command buttons, and each reads the
 * cascading isReadonly flag to leave out every editing button. Rows added here get Ids from the
 * _nextId counter, and the update handler uses those Ids to find the row again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using Microsoft.Extensions.Localization;
using WelreVio.Web.Shared.Framework;


namespace WelreVio.Web.Shared.CareerServices
{
    public class StaffMembersGrid : ComponentBase
    {
        /// <summary>
        /// Each pair holds a model property for a grid column and the resource key for its
        /// localized header, and the array order is the column order. IsPrimaryContact is also
        /// matched by name in RenderColumns to give it a checkbox-list filter.
        /// </summary>
        private static readonly (string Field, string TitleKey)[] StaffColumns =
        {
            ("FirstName", "FIRST_NAME"),
            ("LastName", "LAST_NAME"),
            ("FullName", "FULL_NAME"),
            ("Title", "TITLE"),
            ("EmailAddress", "EMAIL"),
            ("PhoneNumber", "PHONE"),
            ("IsPrimaryContact", "IS_PRIMARY_CONTACT"),
            ("AllowLoginToPortal", "ALLOW_PORTAL_LOGIN"),
        };

        [Parameter]
        public EmployerEditModel Employer { get; set; }
        [Parameter]
        public EventCallback<EmployerEditModel> EmployerChanged { get; set; }

        [CascadingParameter] public NotificationComponent notifier { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IEmployersService _employerService { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Counter for the Ids of rows added in the grid. The first added row gets -100 and the
        /// next gets -99. It belongs to this component instance and is not reset.
        /// </summary>
        public int _nextId { get; set; } = -100;

        /// <summary>
        /// When true, the Add and Save toolbar buttons and all row command buttons are left out,
        /// while search and export stay available.
        /// </summary>
        [CascadingParameter] private bool isReadonly { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pb-2");
            builder.OpenComponent<TelerikGrid<EmployerStaffModel>>(2);
            // The grid binds straight to Employer.StaffMembers, so Employer must be set before the
            // first render.
            builder.AddAttribute(3, "Data", Employer.StaffMembers);
            builder.AddAttribute(4, "Pageable", true);
            builder.AddAttribute(5, "PageSize", 5);
            builder.AddAttribute(6, "Sortable", true);
            builder.AddAttribute(7, "SelectionMode", GridSelectionMode.Single);
            builder.AddAttribute(8, "EditMode", GridEditMode.Popup);
            builder.AddAttribute(9, "Resizable", true);
            builder.AddAttribute(10, "Reorderable", true);
            builder.AddAttribute(11, "FilterMode", GridFilterMode.FilterMenu);
            // These three handlers change the list in memory only. Nothing reaches the service
            // until SaveHandler runs.
            builder.AddAttribute(12, "OnCreate", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddStaffMemberClick));
            builder.AddAttribute(13, "OnDelete", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRemoveStaffClick));
            builder.AddAttribute(14, "OnUpdate", EventCallback.Factory.Create<GridCommandEventArgs>(this, UpdateStaffClick));
            builder.AddAttribute(15, "GridExport", (RenderFragment)RenderExport);
            builder.AddAttribute(16, "GridToolBarTemplate", (RenderFragment)RenderToolBar);
            builder.AddAttribute(17, "GridSettings", (RenderFragment)RenderSettings);
            builder.AddAttribute(18, "GridColumns", (RenderFragment)RenderColumns);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The string is looked up once, when the fragment is built, and the returned fragment
        /// writes it as plain text.
        /// </summary>
        private RenderFragment LocalizedText(string key)
        {
            string text = _loc[key];
            return textBuilder => textBuilder.AddContent(0, text);
        }

        private void RenderExport(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridExcelExport>(0);
            builder.AddAttribute(1, "FileName", "Employer.StaffMembers-export");
            // AllPages exports every row of Data rather than only the five rows on the current
            // page.
            builder.AddAttribute(2, "AllPages", true);
            builder.CloseComponent();
        }

        private void RenderToolBar(RenderTreeBuilder builder)
        {
            if (!isReadonly)
            {
                builder.OpenComponent<GridCommandButton>(0);
                builder.AddAttribute(1, "Command", "Add");
                builder.AddAttribute(2, "Icon", FontIcon.Plus);
                builder.AddAttribute(3, "ChildContent", LocalizedText("ADD"));
                builder.CloseComponent();

                builder.OpenComponent<GridCommandButton>(4);
                builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, SaveHandler));
                // Save is enabled only for an employer with a positive Id, which is the only case
                // SaveHandler sends to the service.
                builder.AddAttribute(6, "Enabled", Employer.Id > 0);
                builder.AddAttribute(7, "ChildContent", LocalizedText("SAVE"));
                builder.CloseComponent();
            }
            // The spacer pushes the search box to the far end of the toolbar.
            builder.AddMarkupContent(8, "<span class=\"k-toolbar-spacer\"></span>");
            builder.OpenComponent<GridSearchBox>(9);
            builder.CloseComponent();
        }

        private void RenderSettings(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridPopupEditFormSettings>(0);
            builder.AddAttribute(1, "Orientation", FormOrientation.Vertical);
            builder.AddAttribute(2, "Columns", 2);
            builder.AddAttribute(3, "ColumnSpacing", "20px");
            builder.CloseComponent();
        }

        private void RenderColumns(RenderTreeBuilder builder)
        {
            foreach (var column in StaffColumns)
            {
                // Each column is its own component, so sequence numbers 0 to 3 are reused on every
                // pass of the loop.
                builder.OpenComponent<GridColumn>(0);
                builder.AddAttribute(1, "Field", column.Field);
                builder.AddAttribute(2, "Title", (string)_loc[column.TitleKey]);
                if (column.Field == "IsPrimaryContact")
                {
                    builder.AddAttribute(3, "FilterMenuType", (FilterMenuType?)FilterMenuType.CheckBoxList);
                }
                builder.CloseComponent();
            }

            builder.OpenComponent<GridCommandColumn>(4);
            builder.AddAttribute(5, "Width", "200px");
            // Every row's command cell ignores its row context and renders the same button set
            // through RenderCommandButtons.
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => RenderCommandButtons));
            builder.CloseComponent();
        }

        private void RenderCommandButtons(RenderTreeBuilder builder)
        {
            if (isReadonly)
            {
                return;
            }
            // Save and Cancel carry ShowInEdit, so they appear while a row is being edited. Edit
            // and Delete do not carry it.
            AddCommandButton(builder, "Save", FontIcon.Save, "UPDATE", true);
            AddCommandButton(builder, "Edit", FontIcon.Pencil, "EDIT", false);
            AddCommandButton(builder, "Delete", FontIcon.Trash, "DELETE", false);
            AddCommandButton(builder, "Cancel", FontIcon.Cancel, "CANCEL", true);
        }

        private void AddCommandButton(RenderTreeBuilder builder, string command, FontIcon icon, string textKey, bool showInEdit)
        {
            builder.OpenComponent<GridCommandButton>(0);
            builder.AddAttribute(1, "Command", command);
            builder.AddAttribute(2, "Icon", icon);
            if (showInEdit)
            {
                builder.AddAttribute(3, "ShowInEdit", true);
            }
            builder.AddAttribute(4, "ChildContent", LocalizedText(textKey));
            builder.CloseComponent();
        }

        async System.Threading.Tasks.Task HandleAddStaffMemberClick(GridCommandEventArgs args)
        {

            // https://stackoverflow.com/questions/665403/how-do-i-create-a-copy-of-an-object-in-net
            List<EmployerStaffModel> staffMembers = Employer.StaffMembers.ToList<EmployerStaffModel>();
            // The new row from the popup form is added to a copy, so the list the grid currently
            // holds is not changed in place.
            staffMembers.Add((EmployerStaffModel)args.Item);
            // UpdateStaffClick later matches rows on this Id. For example, the first two rows
            // added get -100 and -99.
            staffMembers.Last().Id = _nextId++;
            // A fresh list instance is assigned to StaffMembers before the parent is notified.
            Employer.StaffMembers = staffMembers.ToArray().ToList<EmployerStaffModel>();
            await EmployerChanged.InvokeAsync(Employer);

        }
        async System.Threading.Tasks.Task HandleRemoveStaffClick(GridCommandEventArgs args)
        {
            // List.Remove below removes the first element equal to this item. If none matches, the
            // list stays unchanged but is still copied and sent to the parent.
            EmployerStaffModel item = (EmployerStaffModel)args.Item;
            // https://www.dotnetperls.com/remove-list
            Employer.StaffMembers.Remove(item);
            // https://stackoverflow.com/questions/665403/how-do-i-create-a-copy-of-an-object-in-net
            EmployerStaffModel[] justStaff = Employer.StaffMembers.ToArray();
            // The list is rebuilt as a new instance, as in the add handler.
            Employer.StaffMembers = justStaff.ToList<EmployerStaffModel>();
            await EmployerChanged.InvokeAsync(Employer);

        }

        async System.Threading.Tasks.Task UpdateStaffClick(GridCommandEventArgs args)
        {
            EmployerStaffModel item = args.Item as EmployerStaffModel;
            // Finds the stored row that has the edited row's Id. If nothing matches, no fields are
            // copied but the parent is still notified.
            EmployerStaffModel staffMember = Employer.StaffMembers.FirstOrDefault(w => w.Id == item.Id);
            if (staffMember != null)
            {
                // The eight editable fields are copied one by one onto the stored instance, and Id
                // is not copied.
                staffMember.FullName = item.FullName;
                staffMember.FirstName = item.FirstName;
                staffMember.LastName = item.LastName;
                staffMember.EmailAddress = item.EmailAddress;
                staffMember.PhoneNumber = item.PhoneNumber;
                staffMember.Title = item.Title;
                staffMember.IsPrimaryContact = item.IsPrimaryContact;
                staffMember.AllowLoginToPortal = item.AllowLoginToPortal;
            }
            await EmployerChanged.InvokeAsync(Employer);

        }

        async System.Threading.Tasks.Task SaveHandler()
        {
            HttpResponseMessage result = null;
            // Only an existing employer is sent as an update, and the toolbar enables this button
            // only when Employer.Id > 0.
            if (Employer.Id > 0)
            {
                result = await _employerService.UpdateAsync(Employer);
            }

            // OK and Created count as success. Any other status shows the response body as the
            // error detail.
            if (result.StatusCode == HttpStatusCode.OK ||
                   result.StatusCode == HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["STAFF_MEMBERS_SAVED"]);

            }
            else
            {
                string errorContent = await result.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SAVE_FAILED"], errorContent);
            }
        }
    }
 }
