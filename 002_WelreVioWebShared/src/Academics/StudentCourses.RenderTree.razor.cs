/*
 * Builds the StudentCourses page by hand: a context menu, a toolbar row with a more button, and
 * either a registration-hold notice or a confirm button. Below these come a term picker and a
 * horizontal splitter with the course list on one side and personal times on the other. Term
 * changes go to HandleTermDropDownChange and menu clicks to OnItemClick. Both are bound to this
 * component, so it re-renders after they run.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-2");

            builder.OpenComponent<TelerikContextMenu<MenuItem>>(2);
            builder.AddAttribute(3, "Data", MenuItems);
            builder.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MenuItem>(this, OnItemClick));
            // The reference is assigned after the menu renders, so ContextMenu is still unset
            // during the first BuildRenderTree pass.
            builder.AddComponentReferenceCapture(5, value => ContextMenu = (TelerikContextMenu<MenuItem>)value);
            builder.CloseComponent();

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "p-2");
            builder.OpenElement(8, "span");
            builder.AddAttribute(9, "style", "float: right;");
            builder.OpenComponent<TelerikButton>(10);
            builder.AddAttribute(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnMoreButtonClick));
            builder.AddAttribute(12, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, "<i class=\"fas fa-ellipsis-v\"></i>")));
            builder.CloseComponent();
            // Comparing with true and false explicitly means a null hold state, if the field
            // allows one, shows neither the hold notice nor the confirm button. The button also
            // needs UserCanConfirm and a form that isn't read-only.
            if (_onRegistrationHold == true)
            {
                builder.OpenElement(13, "span");
                builder.AddAttribute(14, "class", "hold-notification large");
                builder.AddContent(15, _loc["Registration Hold"].Value);
                builder.CloseElement();
            }
            else if (_onRegistrationHold == false && UserCanConfirm && !isReadonly)
            {
                builder.OpenComponent<TelerikButton>(16);
                builder.AddAttribute(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleConfirmRegistrationClick));
                builder.AddAttribute(18, "ThemeColor", "primary");
                builder.AddAttribute(19, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["Confirm Registration"].Value)));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.OpenElement(20, "span");
            builder.AddContent(21, _loc["Term"].Value);
            builder.AddContent(22, ": ");
            builder.CloseElement();
            builder.OpenComponent<TermRequiredComboBox>(23);
            // Wrapping the handler in Func<TermListModel, Task> picks the async overload of
            // EventCallback.Factory.Create, so the component re-renders after the returned task
            // completes.
            builder.AddAttribute(24, "SelectedItemChanged", EventCallback.Factory.Create<TermListModel>(this, new Func<TermListModel, Task>(HandleTermDropDownChange)));
            // The combo box gets _selectedTermId on every render; a new choice comes back only
            // through SelectedItemChanged.
            builder.AddAttribute(25, "SelectedValue", _selectedTermId);
            builder.AddAttribute(26, "Width", "50%");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenComponent<TelerikSplitter>(27);
            builder.AddAttribute(28, "Orientation", SplitterOrientation.Horizontal);
            builder.AddAttribute(29, "SplitterPanes", (RenderFragment)(panes =>
            {
                panes.OpenComponent<SplitterPane>(0);
                // The pane content methods are wrapped as RenderFragments, so they run when each
                // pane renders, not during this method.
                panes.AddAttribute(1, "ChildContent", new RenderFragment(BuildCourseListContent));
                panes.CloseComponent();
                panes.OpenComponent<SplitterPane>(2);
                panes.AddAttribute(3, "ChildContent", new RenderFragment(RenderPersonalTimes));
                panes.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();
        }

        private void RenderPersonalTimesExport(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridExcelExport>(0);
            builder.AddAttribute(1, "FileName", "quasalix-personal-times-export");
            // With AllPages true, the Excel export covers every page of the grid's data, not only
            // the page on screen.
            builder.AddAttribute(2, "AllPages", true);
            builder.CloseComponent();
        }
    }
}
