/*
 * Shows one person's contacts in an inline-editable Telerik grid and optionally saves them,
 * building its whole render tree in code. On first initialization it loads relationship types over
 * HTTP and the person's contacts from the people service, then passes the list to the parent
 * through ContactsChanged. Grid create, update and delete events change the in-memory Contacts
 * list and raise ContactsChanged after each change, while the save button sends the whole list to
 * the service. Media queries set size flags that later renders read to collapse columns and
 * shorten command labels on narrow screens.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Common
{
    public class ContactsGrid : ComponentBase
    {
        /// <summary>
        /// OnInitializedAsync replaces this with the list returned by the service, and adding or
        /// removing a row assigns a new list instance, so the reference held here changes over the
        /// component's life.
        /// </summary>
        [Parameter]
        public List<ContactModel> Contacts { get; set; } = new List<ContactModel>();


        /// <summary>
        /// Read only in OnInitializedAsync, which runs once per component instance, and in
        /// HandleSaveClick; changing it later does not reload the contacts.
        /// </summary>
        [Parameter]
        public int PersonId
        {
            get; set;
        }

        /// <summary>
        /// Raised with the current list after loading, after every grid create, update or delete,
        /// and after each save attempt.
        /// </summary>
        [Parameter]
        public EventCallback<List<ContactModel>> ContactsChanged { get; set; }

        [Parameter]
        public bool SaveButtonVisible { get; set; }


        /// <summary>
        /// Being unnamed, this receives a bool cascaded by type from an ancestor. When true, it
        /// disables the surrounding fieldset and hides the Add button, the command column and the
        /// save button.
        /// </summary>
        [CascadingParameter]
        private bool isReadonly { get; set; }

        /// <summary>
        /// Used only to report a save that returned 200 or 201.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }
        private bool XSmall { get; set; }
        private bool Small { get; set; }
        /// <summary>
        /// Of the four size flags, only Medium and Large are read here: when either is true,
        /// collapsible columns keep their width and the Edit and Delete buttons show text.
        /// </summary>
        private bool Medium { get; set; }
        private bool Large { get; set; }

        /// <summary>
        /// Empty until OnInitializedAsync finishes, so before then every row shows the relationship
        /// placeholder text and the combo box has no items.
        /// </summary>
        private ReferenceItemModel[] _relationshipTypes = Array.Empty<ReferenceItemModel>();
        /// <summary>
        /// New rows get ids -100, -99, -98 and so on, giving each unsaved row a distinct id that
        /// HandleUpdateContact and RemoveContactRange can match on.
        /// </summary>
        private int _nextContactId = -100;

        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] private IPeopleService _service { get; set; }

        /// <summary>
        /// Sequence numbers are fixed per call site, so the save button keeps 16 to 21 whether or
        /// not it renders, and diffing stays stable between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "fieldset");
            builder.AddAttribute(1, "disabled", isReadonly);
            builder.OpenComponent<TelerikGrid<ContactModel>>(2);
            builder.AddAttribute(3, "Data", Contacts);
            builder.AddAttribute(4, "SelectionMode", GridSelectionMode.Single);
            builder.AddAttribute(5, "EditMode", GridEditMode.Inline);
            // The grid works on the Contacts instance passed as Data, and these three callbacks
            // write its edits back into that list.
            builder.AddAttribute(6, "OnUpdate", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleUpdateContact));
            builder.AddAttribute(7, "OnCreate", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewContactClick));
            builder.AddAttribute(8, "OnDelete", EventCallback.Factory.Create<GridCommandEventArgs>(this, RemoveContactRange));
            builder.AddAttribute(9, "Pageable", false);
            builder.AddAttribute(10, "Sortable", false);
            builder.AddAttribute(11, "Groupable", false);
            builder.AddAttribute(12, "Resizable", true);
            builder.AddAttribute(13, "GridExport", (RenderFragment)RenderExport);
            builder.AddAttribute(14, "GridToolBarTemplate", (RenderFragment)RenderToolBar);
            builder.AddAttribute(15, "GridColumns", (RenderFragment)RenderColumns);
            builder.CloseComponent();
            builder.CloseElement();

            // The save button needs both an explicit request from the parent and an editable
            // state.
            if (SaveButtonVisible && !isReadonly)
            {
                builder.OpenComponent<TelerikButton>(16);
                builder.AddAttribute(17, "Class", "mt-3");
                builder.AddAttribute(18, "Icon", FontIcon.Save);
                builder.AddAttribute(19, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSaveClick));
                builder.AddAttribute(20, "ThemeColor", "primary");
                builder.AddAttribute(21, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["SAVE"].Value)));
                builder.CloseComponent();
            }

            builder.OpenComponent<TelerikMediaQuery>(22);
            builder.AddAttribute(23, "Media", "(max-width: 600px)");
            // Callbacks created with this component as receiver cause it to re-render after they
            // run, so a flag change immediately updates column widths and button labels.
            builder.AddAttribute(24, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => XSmall = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(25);
            builder.AddAttribute(26, "Media", "(max-width: 960px)");
            builder.AddAttribute(27, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Small = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(28);
            // The 960px and 961px boundaries complement each other: at 1000px wide, Small is
            // false, Medium true and Large false, so Medium || Large is false only at 960px or
            // narrower.
            builder.AddAttribute(29, "Media", "(min-width: 961px)");
            builder.AddAttribute(30, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Medium = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(31);
            builder.AddAttribute(32, "Media", "(min-width: 1200px)");
            builder.AddAttribute(33, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Large = changed));
            builder.CloseComponent();
        }

        private void RenderExport(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridExcelExport>(0);
            builder.AddAttribute(1, "FileName", "contacts-export");
            // AllPages exports every row, not just the visible page.
            builder.AddAttribute(2, "AllPages", true);
            builder.CloseComponent();
        }

        private void RenderToolBar(RenderTreeBuilder builder)
        {
            // Without this check, a read-only grid would still offer an Add command that calls
            // HandleAddNewContactClick.
            if (!isReadonly)
            {
                builder.OpenComponent<GridCommandButton>(0);
                builder.AddAttribute(1, "Command", "Add");
                builder.AddAttribute(2, "Icon", FontIcon.Plus);
                builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["ADD"].Value)));
                builder.CloseComponent();
            }

            // The spacer pushes the Excel export button to the far end of the toolbar.
            builder.AddMarkupContent(4, "<span class=\"k-toolbar-spacer\"></span>");

            builder.OpenComponent<GridCommandButton>(5);
            builder.AddAttribute(6, "Command", "ExcelExport");
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(0, "i");
                content.AddAttribute(1, "title", _loc["EXPORT_TO_EXCEL"].Value);
                content.AddAttribute(2, "style", "color: green;");
                content.AddAttribute(3, "class", "far fa-file-excel");
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void RenderColumns(RenderTreeBuilder builder)
        {
            // First and last name are never collapsible, so they stay visible at every width,
            // while email and phone are passed as collapsible.
            RenderTextColumn(builder, 0, "FirstName", "FIRST_NAME", null, false,
                c => c.FirstName, (c, value) => c.FirstName = value, c => () => c.FirstName);
            RenderTextColumn(builder, 1, "LastName", "LAST_NAME", null, false,
                c => c.LastName, (c, value) => c.LastName = value, c => () => c.LastName);
            RenderTextColumn(builder, 2, "Email", "EMAIL", "email", true,
                c => c.Email, (c, value) => c.Email = value, c => () => c.Email);
            RenderTextColumn(builder, 3, "PhoneNumber", "PHONE_NUMBER", "tel", true,
                c => c.PhoneNumber, (c, value) => c.PhoneNumber = value, c => () => c.PhoneNumber);

            // Relationship column
            builder.OpenComponent<GridColumn>(4);
            // A width of "0" hides the column at 960px or narrower, and an empty width leaves
            // sizing to the grid.
            builder.AddAttribute(5, "Width", Medium || Large ? "" : "0");
            builder.AddAttribute(6, "Template", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                // Looks up the name by id; when no relationship type matches, including before the
                // types have loaded, the cell shows the localized placeholder instead.
                var relationship = _relationshipTypes.FirstOrDefault(w => w.Id == item.RelationshipTypeId);
                content.OpenElement(0, "span");
                content.AddContent(1, relationship?.Name ?? _loc["SELECT_A_RELATIONSHIP"].Value);
                content.CloseElement();
            }));
            builder.AddAttribute(7, "EditorTemplate", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                content.OpenComponent<SetupLabel>(0);
                content.AddAttribute(1, "For", "relationshipId");
                content.AddAttribute(2, "Route", "/settings/config/0/general/relationships");
                content.AddAttribute(3, "Name", _loc["RELATIONSHIP"].Value);
                content.CloseComponent();

                content.OpenComponent<TelerikComboBox<ReferenceItemModel, int>>(4);
                content.AddAttribute(5, "Data", _relationshipTypes);
                content.AddAttribute(6, "Id", "relationshipId");
                content.AddAttribute(7, "Placeholder", _loc["SELECT_A_RELATIONSHIP"].Value);
                content.AddAttribute(8, "Width", "100%");
                content.AddAttribute(9, "TextField", "Name");
                content.AddAttribute(10, "ValueField", "Id");
                // The combo box writes straight into the row being edited; HandleUpdateContact
                // later copies RelationshipTypeId onto the matching list entry.
                content.AddAttribute(11, "Value", item.RelationshipTypeId);
                content.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => item.RelationshipTypeId = value));
                content.AddAttribute(13, "ValueExpression", (Expression<Func<int>>)(() => item.RelationshipTypeId));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // Emergency contact column
            builder.OpenComponent<GridColumn>(8);
            builder.AddAttribute(9, "Field", "IsEmergencyContact");
            builder.AddAttribute(10, "Width", Medium || Large ? "" : "0");
            builder.AddAttribute(11, "Title", _loc["EMERGENCY_CONTACT"].Value);
            builder.AddAttribute(12, "Template", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                content.OpenElement(0, "span");
                content.AddContent(1, item.IsEmergencyContact ? _loc["YES"].Value : _loc["NO"].Value);
                content.CloseElement();
            }));
            builder.AddAttribute(13, "EditorTemplate", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                content.OpenComponent<TelerikCheckBox<bool>>(0);
                // Each checkbox change also calls HandleEmergencyContactChanged, alongside
                // ValueChanged updating the edited item.
                content.AddAttribute(1, "OnChange", EventCallback.Factory.Create<object>(this, () => HandleEmergencyContactChanged(item)));
                content.AddAttribute(2, "Value", item.IsEmergencyContact);
                content.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => item.IsEmergencyContact = value));
                content.AddAttribute(4, "ValueExpression", (Expression<Func<bool>>)(() => item.IsEmergencyContact));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // The whole command column is left out in read-only mode, so no row can enter edit
            // mode or be deleted.
            if (!isReadonly)
            {
                builder.OpenComponent<GridCommandColumn>(14);
                builder.AddAttribute(15, "ChildContent", (RenderFragment<object>)(context => content =>
                {
                    content.OpenComponent<GridCommandButton>(0);
                    content.AddAttribute(1, "Command", "Save");
                    content.AddAttribute(2, "Icon", FontIcon.Save);
                    // Save and Cancel have ShowInEdit, so they appear only while a row is being
                    // edited; Edit and Delete appear otherwise.
                    content.AddAttribute(3, "ShowInEdit", true);
                    content.AddAttribute(4, "ChildContent", (RenderFragment)(text => text.AddContent(0, _loc["UPDATE"].Value)));
                    content.CloseComponent();

                    content.OpenComponent<GridCommandButton>(5);
                    content.AddAttribute(6, "Command", "Edit");
                    content.AddAttribute(7, "Icon", FontIcon.Pencil);
                    // On screens 960px or narrower, Edit and Delete show only their icons, to save
                    // width.
                    content.AddAttribute(8, "ChildContent", (RenderFragment)(text => text.AddContent(0, Medium || Large ? _loc["EDIT"].Value : "")));
                    content.CloseComponent();

                    content.OpenComponent<GridCommandButton>(9);
                    content.AddAttribute(10, "Command", "Delete");
                    content.AddAttribute(11, "Icon", FontIcon.Trash);
                    content.AddAttribute(12, "ChildContent", (RenderFragment)(text => text.AddContent(0, Medium || Large ? _loc["DELETE"].Value : "")));
                    content.CloseComponent();

                    content.OpenComponent<GridCommandButton>(13);
                    content.AddAttribute(14, "Command", "Cancel");
                    content.AddAttribute(15, "Icon", FontIcon.Cancel);
                    content.AddAttribute(16, "ShowInEdit", true);
                    content.AddAttribute(17, "ChildContent", (RenderFragment)(text => text.AddContent(0, _loc["CANCEL"].Value)));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Adds one text column. OpenRegion gives each call its own sequence space, so the inner
        /// numbers 0 to 5 can repeat across the four calls without clashing.
        /// </summary>
        private void RenderTextColumn(RenderTreeBuilder builder, int sequence, string field, string titleKey, string inputMode, bool collapsible,
            Func<ContactModel, string> getValue, Action<ContactModel, string> setValue, Func<ContactModel, Expression<Func<string>>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridColumn>(0);
            builder.AddAttribute(1, "Field", field);
            // Only collapsible columns get a width, so non-collapsible ones are always sized by
            // the grid.
            if (collapsible)
            {
                builder.AddAttribute(2, "Width", Medium || Large ? "" : "0");
            }
            builder.AddAttribute(3, "Title", _loc[titleKey].Value);
            builder.AddAttribute(4, "Template", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                content.OpenElement(0, "span");
                // When the value is null, the cell shows the column title as placeholder text; an
                // empty string is not null and shows as blank.
                content.AddContent(1, getValue(item) ?? _loc[titleKey].Value);
                content.CloseElement();
            }));
            builder.AddAttribute(5, "EditorTemplate", (RenderFragment<object>)(context => content =>
            {
                var item = context as ContactModel;
                content.OpenComponent<TelerikTextBox>(0);
                // Email and phone pass "email" and "tel" to request a matching on-screen keyboard;
                // name columns pass null and set no mode.
                if (inputMode != null)
                {
                    content.AddAttribute(1, "InputMode", inputMode);
                }
                content.AddAttribute(2, "Value", getValue(item));
                content.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => setValue(item, value)));
                // The expression is built per item, so validation and binding target that row's
                // property rather than a shared one.
                content.AddAttribute(4, "ValueExpression", valueExpression(item));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        protected async override Task OnInitializedAsync()
        {
            // The named client is disposed when the method ends, after the relationship types have
            // been read.
            using var client = _httpClientFactory.CreateClient("SystemConfigurationAPI");
            _relationshipTypes = await client.GetFromJsonAsync<ReferenceItemModel[]>($"ReferenceTypes/RelationshipTypes");

            // Contacts load only after the relationship types, because the two awaits run one
            // after the other.
            Contacts = await _service.GetContactsAsync(PersonId);
            await ContactsChanged.InvokeAsync(Contacts);
        }


        /// <summary>
        /// Copies the six editable fields from the edited item onto the list entry with the same
        /// id. If no entry matches, the list is left unchanged, but ContactsChanged is still
        /// raised.
        /// </summary>
        private async Task HandleUpdateContact(GridCommandEventArgs args)
        {

            var contact = args.Item as ContactModel;

            var _contact = Contacts.FirstOrDefault(w => w.Id == contact.Id);

            if (_contact != null)
            {
                _contact.FirstName = contact.FirstName;
                _contact.LastName = contact.LastName;
                _contact.Email = contact.Email;
                _contact.PhoneNumber = contact.PhoneNumber;
                _contact.RelationshipTypeId = contact.RelationshipTypeId;
                _contact.IsEmergencyContact = contact.IsEmergencyContact;
            }

            await ContactsChanged.InvokeAsync(Contacts);
        }

        private async Task HandleAddNewContactClick(GridCommandEventArgs args)
        {
            // The grid supplies the new item; giving it the next negative id lets later updates
            // and deletes find it by id.
            var contact = args.Item as ContactModel;
            contact.Id = _nextContactId++;

            // The item is first added to the current list, the same instance the parent last
            // received, and the list is then copied so that Contacts, and the grid's Data, get a
            // new reference.
            Contacts.Add(contact);
            var array = this.Contacts.ToArray();

            Contacts = array.ToList();

            await ContactsChanged.InvokeAsync(Contacts);
        }

        private async Task RemoveContactRange(GridCommandEventArgs args)
        {
            // The row is matched by id rather than by reference. If nothing matches, Remove
            // receives null, and the list keeps its items but is still copied and reported.
            var contact = args.Item as ContactModel;
            var _contact = Contacts.FirstOrDefault(w => w.Id == contact.Id);

            Contacts.Remove(_contact);
            var array = this.Contacts.ToArray();

            Contacts = array.ToList();
            await ContactsChanged.InvokeAsync(Contacts);


        }

        /// <summary>
        /// Sends the whole current list in one call, including rows with negative ids that have not
        /// been saved before.
        /// </summary>
        private async Task HandleSaveClick()
        {
            var response = await _service.SaveContactsAsync(PersonId, Contacts);

            // Force notification of parent
            await ContactsChanged.InvokeAsync(Contacts);

            // Display success
            if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["CONTACTS_SAVED"]);
            }
        }

        /// <summary>
        /// Runs on each checkbox change. It replaces Contacts with a copy holding the same items,
        /// so only the list reference changes, and the re-render after the event gives the grid a
        /// new Data value.
        /// </summary>
        private void HandleEmergencyContactChanged(ContactModel contact)
        {
            // The emergency flag stays on the edited item passed in; HandleUpdateContact copies it
            // onto the list entry when the edit is saved.
            var array = Contacts.ToArray();
            Contacts = array.ToList();
        }

    }
}
