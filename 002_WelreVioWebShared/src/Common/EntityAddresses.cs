/*
 * A Blazor component that shows a model's address list in a Telerik grid with popup editing, built
 * by hand in the render tree instead of Razor markup. BuildRenderTree opens the grid and passes
 * BuildGridSettings and BuildGridColumns to it as render fragments. It then adds four media
 * queries whose callbacks set the size flags that BuildGridColumns reads to choose column widths
 * and the edit button caption. The popup form template hands the EntityAddress form the row being
 * edited, the full list and the captured grid reference.
 */
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Common
{
    public class EntityAddresses : ComponentBase
    {
        /// <summary>
        /// Emitted as raw markup after the grid and media queries, so this style block applies to
        /// the whole page, not only to this component's elements.
        /// </summary>
        private const string Styles =
            "<style>\n" +
            "    .k-listview-header,\n" +
            "    .k-listview-content {\n" +
            "        padding: 20px;\n" +
            "    }\n" +
            "\n" +
            "    .k-listview-footer {\n" +
            "        border-width: 0;\n" +
            "        padding: 10px 20px;\n" +
            "    }\n" +
            "\n" +
            "    /*    .k-listview-content {\n" +
            "            display: grid;\n" +
            "            grid-template-columns: repeat(auto-fill, 480px);\n" +
            "            gap: 30px 20px;\n" +
            "        }*/\n" +
            "\n" +
            "    .address-card {\n" +
            "        border: 1px solid silver;\n" +
            "        border-radius: 5px;\n" +
            "        box-shadow: none;\n" +
            "        padding: 1.2rem;\n" +
            "    }\n" +
            "\n" +
            "    .address-group {\n" +
            "        min-width: 80%;\n" +
            "        margin-right: 16px;\n" +
            "        padding: 5px 0;\n" +
            "    }\n" +
            "\n" +
            "    .address-card-body {\n" +
            "        padding: 10px 0;\n" +
            "    }\n" +
            "\n" +
            "    .address-card .address-card-title {\n" +
            "        padding: 0;\n" +
            "        font-size: 1em;\n" +
            "        font-weight: bold;\n" +
            "        line-height: normal;\n" +
            "    }\n" +
            "\n" +
            "\n" +
            "    .footer-note {\n" +
            "        text-align: right;\n" +
            "        font-style: italic;\n" +
            "        font-size: 0.85em;\n" +
            "    }\n" +
            "</style>";

        /// <summary>
        /// Defaults to an empty model so that reading Model.Values in BuildRenderTree has an object
        /// to work on when the parent supplies no value.
        /// </summary>
        [Parameter]
        public EntityAddressesModel Model { get; set; } = new EntityAddressesModel();

        [Parameter] public EventCallback<EntityAddressesModel> ModelChanged { get; set; }

        /// <summary>
        /// Cascading values are matched by type from an ancestor, and this is false when none is
        /// supplied; it is read only in OnInitializedAsync, so a later change does not update the
        /// button caption.
        /// </summary>
        [CascadingParameter]
        public bool isReadonly { get; set; }

        /// <summary>
        /// Filled by the reference capture after the grid renders, so it is null on the first
        /// render of the column and settings fragments.
        /// </summary>
        TelerikGrid<EntityAddressModel> gridRef;

        /// <summary>
        /// Overwritten with the current row every time the popup form template renders.
        /// </summary>
        EntityAddressModel EditItem { get; set; } = new EntityAddressModel();

        string _buttonText;

        /// <summary>
        /// Contains no await, so it completes synchronously before the first render and fixes
        /// _buttonText for the component's lifetime.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (isReadonly)
            {
                _buttonText = _loc["VIEW"];
            }
            else
            {
                _buttonText = _loc["EDIT"];
            }
        }

        /// <summary>
        /// These stay false until a media query reports, and the ranges overlap: at 1300px both
        /// Medium and Large are true, and at 500px both XSmall and Small are true.
        /// </summary>
        bool XSmall { get; set; }
        bool Small { get; set; }
        bool Medium { get; set; }
        bool Large { get; set; }

        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Sequence numbers are literal constants so Blazor's diff can match the same elements
        /// across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikGrid<EntityAddressModel>>(0);
            builder.AddAttribute(1, "Data", Model.Values);
            builder.AddAttribute(2, "EditMode", GridEditMode.Popup);
            builder.AddAttribute(3, "Height", "100%");
            builder.AddAttribute(4, "GridSettings", (RenderFragment)BuildGridSettings);
            builder.AddAttribute(5, "GridColumns", (RenderFragment)BuildGridColumns);
            builder.AddComponentReferenceCapture(6, grid => gridRef = (TelerikGrid<EntityAddressModel>)grid);
            builder.CloseComponent();

            // Each query starts on its own multiple of ten because AddMediaQuery uses sequence,
            // sequence + 1 and sequence + 2.
            AddMediaQuery(builder, 10, "(max-width: 600px)", changed => { XSmall = changed; });
            AddMediaQuery(builder, 20, "(max-width: 960px)", changed => { Small = changed; });
            AddMediaQuery(builder, 30, "(min-width: 961px)", changed => { Medium = changed; });
            AddMediaQuery(builder, 40, "(min-width: 1200px)", changed => { Large = changed; });

            // Added last, after the grid and media queries in the render tree.
            builder.AddMarkupContent(50, Styles);
        }

        /// <summary>
        /// The popup is 500px wide but is limited to 95% of the viewport in both directions, so it
        /// still fits on small screens.
        /// </summary>
        private void BuildGridSettings(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridPopupEditSettings>(0);
            builder.AddAttribute(1, "Width", "500px");
            builder.AddAttribute(2, "Title", (string)_loc["EDIT_ADDRESS"]);
            builder.AddAttribute(3, "MaxHeight", "95vh");
            builder.AddAttribute(4, "MaxWidth", "95vw");
            builder.AddAttribute(5, "Class", "popup-class");
            builder.CloseComponent();

            builder.OpenComponent<GridPopupEditFormSettings>(6);
            builder.AddAttribute(7, "FormTemplate", (RenderFragment<GridPopupEditFormTemplateContext>)(context => formBuilder =>
            {
                // The `as` cast leaves EditItem null if the grid passes an item of another type.
                EditItem = context.Item as EntityAddressModel;
                formBuilder.OpenComponent<EntityAddress>(0);
                // The form gets the whole list and the grid reference along with the single item,
                // so it can work with the other rows and the grid.
                formBuilder.AddAttribute(1, "Addresses", Model.Values);
                formBuilder.AddAttribute(2, "GridRef", gridRef);
                formBuilder.AddAttribute(3, "Data", EditItem);
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            // When neither Medium nor Large is set (at 960px or narrower), the address line,
            // state, postal code and country columns get width "0", while the type, city and
            // command columns keep theirs. The empty string leaves the width unset on wider
            // screens.
            string narrowWidth = Medium || Large ? "" : "0";

            builder.OpenComponent<GridColumn>(0);
            builder.AddAttribute(1, "Field", "AddressTypeName");
            // The type name is display-only in the grid; editing goes through the custom popup
            // form.
            builder.AddAttribute(2, "Editable", false);
            builder.AddAttribute(3, "Title", (string)_loc["ADDRESS_TYPE"]);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(10);
            builder.AddAttribute(11, "Field", "Address");
            builder.AddAttribute(12, "Width", narrowWidth);
            builder.AddAttribute(13, "Title", (string)_loc["ADDRESS_LINE"]);
            builder.AddAttribute(14, "Template", NoWrapTemplate(dataItem => dataItem.Address));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(20);
            builder.AddAttribute(21, "Field", "Address2");
            builder.AddAttribute(22, "Width", narrowWidth);
            builder.AddAttribute(23, "Title", (string)_loc["ADDRESS_LINE2"]);
            builder.AddAttribute(24, "Template", NoWrapTemplate(dataItem => dataItem.Address2));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(30);
            builder.AddAttribute(31, "Field", "City");
            builder.AddAttribute(32, "Title", (string)_loc["CITY"]);
            builder.AddAttribute(33, "Template", NoWrapTemplate(dataItem => dataItem.City));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(40);
            builder.AddAttribute(41, "Field", "State");
            builder.AddAttribute(42, "Width", narrowWidth);
            builder.AddAttribute(43, "Title", (string)_loc["STATE_PROVINCE"]);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(50);
            builder.AddAttribute(51, "Field", "Zip");
            builder.AddAttribute(52, "Width", narrowWidth);
            builder.AddAttribute(53, "Title", (string)_loc["POSTAL_CODE"]);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(60);
            builder.AddAttribute(61, "Field", "CountryName");
            builder.AddAttribute(62, "Width", narrowWidth);
            builder.AddAttribute(63, "Title", (string)_loc["COUNTRY"]);
            builder.CloseComponent();

            builder.OpenComponent<GridCommandColumn>(70);
            // The command column is 120px wide on wide screens, where the button shows text, and
            // 70px on narrow screens, where it shows only the icon.
            builder.AddAttribute(71, "Width", Medium || Large ? "120px" : "70px");
            builder.AddAttribute(72, "ChildContent", (RenderFragment<object>)(context => commandBuilder =>
            {
                commandBuilder.OpenComponent<GridCommandButton>(0);
                commandBuilder.AddAttribute(1, "Command", "Edit");
                commandBuilder.AddAttribute(2, "Icon", FontIcon.Pencil);
                commandBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(textBuilder =>
                {
                    // On narrow screens the content is empty, so only the pencil icon shows.
                    textBuilder.AddContent(0, Medium || Large ? _buttonText : "");
                }));
                commandBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a cell template that wraps one text property in a nowrap span. The grid passes
        /// the row as object, so it is cast back before getText reads the value.
        /// </summary>
        private static RenderFragment<object> NoWrapTemplate(System.Func<EntityAddressModel, string> getText)
        {
            return context => templateBuilder =>
            {
                var dataItem = context as EntityAddressModel;
                templateBuilder.OpenElement(0, "span");
                templateBuilder.AddAttribute(1, "style", "white-space: nowrap;");
                templateBuilder.AddContent(2, getText(dataItem));
                templateBuilder.CloseElement();
            };
        }

        /// <summary>
        /// Uses three consecutive sequence numbers starting at `sequence`.
        /// EventCallback.Factory.Create with `this` as receiver makes the component re-render after
        /// each change, so BuildGridColumns runs again with the new flags.
        /// </summary>
        private void AddMediaQuery(RenderTreeBuilder builder, int sequence, string media, System.Action<bool> onChange)
        {
            builder.OpenComponent<TelerikMediaQuery>(sequence);
            builder.AddAttribute(sequence + 1, "Media", media);
            builder.AddAttribute(sequence + 2, "OnChange", EventCallback.Factory.Create<bool>(this, onChange));
            builder.CloseComponent();
        }
    }
}
