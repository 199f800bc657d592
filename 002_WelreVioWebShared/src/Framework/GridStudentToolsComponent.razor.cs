/*
 * Renders a toolbar of actions for the rows selected in a Telerik grid, plus the panel each action
 * opens below it. The actions are apply hold, release hold, assign advisor, save as student group
 * and send email, and an optional grid-settings component that handles saved views. Each toolbar
 * button toggles its own _show flag, and BuildRenderTree reads those flags on every render to
 * decide which panel appears. When a button opens a panel, ResetAllViews first closes every panel,
 * so at most one is open at a time. The handler then fills studentIds or holdIds, either from a
 * caller callback or by reading properties off GridSelectItems, and shows a warning if the list is
 * empty. The save-group panel is a Telerik form over _studentGroupModel, and HandleSaveGroupClick
 * either creates, shares and fills a new group or replaces or appends the members of an existing
 * one.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Academics;
using WelreVio.Web.Shared.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using Microsoft.Extensions.Localization;

using Microsoft.JSInterop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Claims;
using System.Threading.Tasks;

using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework
{
  public class GridStudentToolsComponent<TItem> : ComponentBase
  {
		/// <summary>
		/// Rows currently selected in the grid. The extract helpers read ids from them, and their
		/// count is compared with TotalGridItems to decide whether a saved group must be static.
		/// </summary>
		[Parameter]
		public IEnumerable<TItem> GridSelectItems { get; set; } = Array.Empty<TItem>();
		[Parameter]
		public TelerikGrid<TItem> GridRef { get; set; } = new TelerikGrid<TItem>();
		[Parameter]
		public string Area { get; set; } = string.Empty;
		[Parameter]
		public string Origin { get; set; } = string.Empty;
		/// <summary>
		/// Each Has flag shows both a toolbar button and the panel that button opens, since
		/// BuildRenderTree checks the flag again before rendering the panel.
		/// </summary>
		[Parameter]
		public bool HasApplyHold { get; set; } = true;
		[Parameter]
		public bool HasReleaseHold { get; set; } = false;
		[Parameter]
		public bool HasAssignAdvisor { get; set; } = true;
		[Parameter]
		public bool HasSaveGroup { get; set; } = true;
		[Parameter]
		public bool HasSendEmail { get; set; } = true;
		[Parameter]
		public bool HasSaveView { get; set; } = true;
		[Parameter]
		public string PageTitle { get; set; } = string.Empty;
		/// <summary>
		/// When set, every handler and HandleSaveGroupClick use this list exactly as returned, with
		/// no Distinct, in place of the reflection-based ExtractStudentIds.
		/// </summary>
		[Parameter]
		public Func<System.Threading.Tasks.Task<List<int>>>? OnExtractStudentIds { get; set; }
		/// <summary>
		/// When set, ReleaseHoldHandler uses this list in place of ExtractHoldIds.
		/// </summary>
		[Parameter]
		public Func<System.Threading.Tasks.Task<List<int>>>? OnExtractHoldIds { get; set; }
		[Parameter]
		public string SaveViewId { get; set; }
		/// <summary>
		/// Invoked by HandleReleaseHoldsApplied after the release-holds panel saves, before this
		/// component re-renders.
		/// </summary>
		[Parameter]
		public EventCallback OnReleaseHolds { get; set; }

		/// <summary>
		/// Cascaded from a parent. When true, every toolbar button and the shared-with
		/// multi-selects are rendered disabled.
		/// </summary>
		[CascadingParameter]
		private bool isReadonly { get; set; }
		[CascadingParameter] public NotificationComponent notifier { get; set; }

		[Inject] private IJSRuntime _jsRuntime { get; set; }
		[Inject] private IRolesService _rolesService { get; set; }
		[Inject] private IUsersService _userService { get; set; }
		[Inject] private IStudentGroupsService _studentGroupService { get; set; }
		[Inject] private NavigationManager _navigationManager { get; set; }
		[Inject] private IHttpClientFactory _httpClientFactory { get; set; }
		[Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

		/// <summary>
		/// Starts as a plain instance and is replaced by the rendered GridSettingsComponent through
		/// the reference capture in BuildRenderTree. OnAfterRenderAsync calls OpenDefaultView on
		/// whichever instance is held at first render.
		/// </summary>
		GridSettingsComponent<TItem> _resultsGridSettings { get; set; } = new GridSettingsComponent<TItem>();

		private GridStateEventArgs<TItem> defaultViewArgs { get; set; } = new GridStateEventArgs<TItem>();

		private int gridTotalRows { get; set; }
		/// <summary>
		/// Row count of the whole grid result. HandleSaveAsGroupClick compares it with the number
		/// of selected rows.
		/// </summary>
		[Parameter]
		public int TotalGridItems { get; set; }

		/// <summary>
		/// Built by hand with a RenderTreeBuilder rather than markup. Sequence numbers are fixed
		/// literals so the diff can match frames between renders. Each helper that starts its own
		/// numbering at 0 is wrapped in OpenRegion, which gives it a separate sequence scope.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The settings component needs a non-empty Id. OnInitialized fills SaveViewId when the
			// parent leaves it empty, so in practice HasSaveView alone decides this.
			if (HasSaveView && !string.IsNullOrEmpty(SaveViewId))
			{
				builder.OpenComponent<GridSettingsComponent<TItem>>(0);
				builder.AddComponentParameter(1, "Id", SaveViewId);
				builder.AddComponentParameter(2, "Label", PageTitle);
				builder.AddComponentParameter(3, "GridRef", GridRef);
				// Stores the live child so OnAfterRenderAsync can call OpenDefaultView on it.
				builder.AddComponentReferenceCapture(4, component => _resultsGridSettings = (GridSettingsComponent<TItem>)component);
				builder.CloseComponent();
			}

			builder.OpenElement(5, "div");
			builder.OpenElement(6, "div");
			builder.AddAttribute(7, "style", "float: right;");
			builder.AddAttribute(8, "class", "pb-4");
			builder.OpenElement(9, "span");
			builder.AddAttribute(10, "style", "margin-right:20px;");
			builder.AddAttribute(11, "class", "h6");
			// Toolbar caption, followed by one button for each enabled action. The whole block
			// floats right.
			builder.AddContent(12, _loc["GRID_TOOLS"].Value + ":");
			builder.CloseElement();

			if (HasApplyHold)
			{
				builder.OpenRegion(13);
				RenderToolButton(builder, ApplyHoldHandler, _loc["APPLY_HOLD"].Value, "far fa-pause", null);
				builder.CloseRegion();
			}
			if (HasReleaseHold)
			{
				builder.OpenRegion(14);
				RenderToolButton(builder, ReleaseHoldHandler, _loc["RELEASE_HOLD"].Value, "far fa-check-circle", null);
				builder.CloseRegion();
			}
			if (HasAssignAdvisor)
			{
				builder.OpenRegion(15);
				RenderToolButton(builder, HandleAssignAdvisorClick, _loc["ASSIGN_ADVISOR"].Value, "fad fa-hands-helping", "color: green;");
				builder.CloseRegion();
			}
			if (HasSaveGroup)
			{
				builder.OpenRegion(16);
				RenderToolButton(builder, HandleSaveAsGroupClick, _loc["SAVE_AS_STUDENT_GROUP"].Value, "fas fa-users", "color: darkblue;");
				builder.CloseRegion();
			}
			if (HasSendEmail)
			{
				// Built inline rather than through RenderToolButton. The title goes on the button
				// itself and the icon is raw markup, with no title or style on the icon.
				builder.OpenComponent<TelerikButton>(17);
				builder.AddComponentParameter(18, "Enabled", !isReadonly);
				builder.AddComponentParameter(19, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SendEmailHandler));
				builder.AddComponentParameter(20, "Title", _loc["SEND_EMAIL"].Value);
				builder.AddAttribute(21, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, "<i class=\"far fa-envelope\"></i>")));
				builder.CloseComponent();
			}
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(22, "div");
			// Panels render after this clearing div, so they start below the floated toolbar.
			builder.AddAttribute(23, "style", "clear: right;");

			if (HasSendEmail && _viewMailPage)
			{
				builder.OpenRegion(24);
				RenderCard(builder, body =>
				{
					body.OpenComponent<SendEmailManually>(0);
					body.AddComponentParameter(1, "StudentIds", studentIds);
					body.AddComponentParameter(2, "EmailOrigin", Origin);
					body.AddComponentParameter(3, "Area", Area);
					body.AddComponentParameter(4, "ViewEmailPage", _viewMailPage);
					// Lets SendEmailManually close its own panel by reporting false, which writes
					// straight into _viewMailPage.
					body.AddComponentParameter(5, "ViewEmailPageChanged", EventCallback.Factory.Create<bool>(this, value => _viewMailPage = value));
					body.CloseComponent();
				});
				builder.CloseRegion();
			}

			if (HasAssignAdvisor && _showAdvisorsPage)
			{
				builder.OpenRegion(25);
				RenderCard(builder, body =>
				{
					body.OpenComponent<StudentAdvisorList>(0);
					body.AddComponentParameter(1, "StudentList", studentIds);
					body.AddComponentParameter(2, "AssigningToMultipleStudents", true);
					// When advisors are saved, HandleAdvisorsAssigned closes this panel and clears
					// searchCardClass.
					body.AddComponentParameter(3, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAdvisorsAssigned));
					body.CloseComponent();
				});
				builder.CloseRegion();
			}

			if (HasApplyHold && _showHoldsPage)
			{
				// Rendered without a card, unlike the email and advisor panels. Saving goes to
				// HandleHoldsApplied.
				builder.OpenComponent<StudentGroupHolds>(26);
				builder.AddComponentParameter(27, "StudentIds", studentIds);
				builder.AddComponentParameter(28, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleHoldsApplied));
				builder.CloseComponent();
			}

			if (HasReleaseHold && _showReleaseHoldsPage)
			{
				// Receives hold ids rather than student ids, as gathered by ReleaseHoldHandler.
				builder.OpenComponent<StudentGroupReleaseHolds>(29);
				builder.AddComponentParameter(30, "HoldIds", holdIds);
				builder.AddComponentParameter(31, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReleaseHoldsApplied));
				builder.CloseComponent();
			}

			if (HasSaveGroup && _showSaveGroupSection)
			{
				builder.OpenRegion(32);
				RenderSaveGroupSection(builder);
				builder.CloseRegion();
			}

			builder.CloseElement();
		}

		/// <summary>
		/// Shared button shape for four actions: a Telerik button disabled by isReadonly, whose
		/// content is an icon element carrying the tooltip. The style attribute is emitted only
		/// when iconStyle is non-null.
		/// </summary>
		private void RenderToolButton(RenderTreeBuilder builder, Func<Task> onClick, string title, string iconClass, string? iconStyle)
		{
			builder.OpenComponent<TelerikButton>(0);
			builder.AddComponentParameter(1, "Enabled", !isReadonly);
			builder.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(icon =>
			{
				icon.OpenElement(0, "i");
				icon.AddAttribute(1, "title", title);
				if (iconStyle != null)
				{
					icon.AddAttribute(2, "style", iconStyle);
				}
				icon.AddAttribute(3, "class", iconClass);
				icon.CloseElement();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Wraps any fragment in a padded TelerikCard with a CardBody. It is static because it only
		/// composes the fragment it is given.
		/// </summary>
		private static void RenderCard(RenderTreeBuilder builder, RenderFragment body)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "pb-4");
			builder.OpenComponent<TelerikCard>(2);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
			{
				card.OpenComponent<CardBody>(0);
				card.AddAttribute(1, "ChildContent", body);
				card.CloseComponent();
			}));
			builder.CloseComponent();
			builder.CloseElement();
		}

		/// <summary>
		/// The caller supplies the region sequence, so the two alternative titles in
		/// RenderSaveGroupSection (2 and 3) are diffed as distinct frames.
		/// </summary>
		private static void RenderCardTitle(RenderTreeBuilder builder, int sequence, string text)
		{
			builder.OpenRegion(sequence);
			builder.OpenComponent<CardTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
			{
				title.OpenElement(0, "div");
				title.AddAttribute(1, "class", "p-4");
				title.AddContent(2, text);
				title.CloseElement();
			}));
			builder.CloseComponent();
			builder.CloseRegion();
		}

		/// <summary>
		/// A null forId leaves out the for attribute. The radio groups and the name field pass
		/// null, while the multi-selects pass their Id so the label targets them.
		/// </summary>
		private static void RenderFormLabel(RenderTreeBuilder builder, int sequence, string? forId, string text)
		{
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "label");
			if (forId != null)
			{
				builder.AddAttribute(1, "for", forId);
			}
			builder.AddAttribute(2, "class", "k-label k-form-label");
			builder.AddContent(3, text);
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// The card header is always shown. At most one explanatory title follows it, and "A" takes
		/// precedence over _groupMustBeStatic.
		/// </summary>
		private void RenderSaveGroupSection(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "pb-4");
			builder.OpenComponent<TelerikCard>(2);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
			{
				card.OpenComponent<CardHeader>(0);
				card.AddAttribute(1, "ChildContent", (RenderFragment)(header => header.AddContent(0, _loc["SAVE_AS_GROUP"].Value)));
				card.CloseComponent();

				// Codes come from ReplaceOrAppendOptions: N new, A append, R replace. Append keeps
				// the group a snapshot, because _groupsList holds only snapshot groups and
				// HandleSaveGroupClick ORs IsSnapshot.
				if (_studentGroupModel.ReplaceOrAppendExistingGroup == "A")
				{
					RenderCardTitle(card, 2, _loc["WHEN_APPENDING_TO_AN_EXISTING_GROUP_THE_GROUP_WILL_BE_SAVED_AS_STATIC"].Value);
				}
				else if (_groupMustBeStatic)
				{
					RenderCardTitle(card, 3, _loc["GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_SEARCH_RESULTS_MUST_BE_SELECTED_WITHOUT_ANY_FILTERS"].Value);
				}

				card.OpenComponent<CardBody>(4);
				card.AddAttribute(5, "ChildContent", (RenderFragment)RenderSaveGroupForm);
				card.CloseComponent();
			}));
			builder.CloseComponent();
			builder.CloseElement();
		}

		/// <summary>
		/// HandleSaveGroupClick runs only through OnValidSubmit, that is, after
		/// DataAnnotationsValidator accepts _studentGroupModel. Cancel is a plain button, so it
		/// skips validation.
		/// </summary>
		private void RenderSaveGroupForm(RenderTreeBuilder form)
		{
			form.OpenComponent<TelerikForm>(0);
			form.AddComponentParameter(1, "Model", _studentGroupModel);
			form.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSaveGroupClick));
			form.AddAttribute(3, "FormValidation", (RenderFragment)(validation =>
			{
				validation.OpenComponent<DataAnnotationsValidator>(0);
				validation.CloseComponent();
				validation.OpenComponent<TelerikValidationSummary>(1);
				validation.CloseComponent();
			}));
			form.AddAttribute(4, "FormItems", (RenderFragment)RenderSaveGroupFormItems);
			form.AddAttribute(5, "FormButtons", (RenderFragment)(buttons =>
			{
				buttons.OpenComponent<TelerikButton>(0);
				buttons.AddComponentParameter(1, "ButtonType", ButtonType.Submit);
				buttons.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Save")));
				buttons.CloseComponent();

				buttons.OpenComponent<TelerikButton>(3);
				buttons.AddComponentParameter(4, "ButtonType", ButtonType.Button);
				buttons.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelGroupSaveClick));
				buttons.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Cancel")));
				buttons.CloseComponent();
			}));
			form.CloseComponent();
		}

		/// <summary>
		/// Builds the save-mode radio group, the access-level group (new groups only) and the name
		/// field, whose control depends on the mode.
		/// </summary>
		private void RenderSaveGroupFormItems(RenderTreeBuilder items)
		{
			items.OpenComponent<FormItem>(0);
			items.AddComponentParameter(1, "Field", "ReplaceOrAppendExistingGroup");
			items.AddComponentParameter(2, "LabelText", _loc["SAVE_GROUP_AS"].Value);
			items.AddAttribute(3, "Template", (RenderFragment)(template =>
			{
				RenderFormLabel(template, 0, null, _loc["SAVE_GROUP_AS"].Value + ":");
				template.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(1);
				template.AddComponentParameter(2, "Layout", RadioGroupLayout.Horizontal);
				template.AddComponentParameter(3, "TextField", "Name");
				template.AddComponentParameter(4, "ValueField", "Code");
				template.AddComponentParameter(5, "Data", ReplaceOrAppendOptions);
				// OnChange fires HandleReplaceOrAppendValuesChanged, which recomputes
				// _showAccessLevelOptions from the value just bound.
				template.AddComponentParameter(6, "OnChange", EventCallback.Factory.Create<object>(this, HandleReplaceOrAppendValuesChanged));
				template.AddComponentParameter(7, "Value", _studentGroupModel.ReplaceOrAppendExistingGroup);
				template.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.ReplaceOrAppendExistingGroup = value));
				template.AddComponentParameter(9, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.ReplaceOrAppendExistingGroup));
				template.CloseComponent();
			}));
			items.CloseComponent();

			if (_showAccessLevelOptions)
			{
				items.OpenComponent<FormGroup>(4);
				items.AddComponentParameter(5, "LabelText", _loc["ACCESS_LEVEL"].Value);
				items.AddComponentParameter(6, "Columns", 3);
				items.AddComponentParameter(7, "ColumnSpacing", "20px");
				items.AddAttribute(8, "ChildContent", (RenderFragment)RenderAccessLevelItems);
				items.CloseComponent();
			}

			items.OpenComponent<FormItem>(9);
			items.AddComponentParameter(10, "Field", "Name");
			items.AddAttribute(11, "Template", (RenderFragment)(template =>
			{
				RenderFormLabel(template, 0, null, _loc["GROUP_NAME"].Value + ":");
				// A new group takes a typed name. Append and replace pick an existing name from
				// _groupsList, and HandleSaveGroupClick later looks the group up by that name.
				if (_studentGroupModel.ReplaceOrAppendExistingGroup == "N")
				{
					template.OpenComponent<TelerikTextBox>(1);
					template.AddComponentParameter(2, "Value", _studentGroupModel.Name);
					template.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.Name = value));
					template.AddComponentParameter(4, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.Name));
					template.CloseComponent();
				}
				else
				{
					template.OpenComponent<TelerikComboBox<StudentGroupListModel, string>>(5);
					template.AddComponentParameter(6, "Data", _groupsList);
					template.AddComponentParameter(7, "TextField", "Name");
					// Value and text are both the group Name, so the model stores a name and not
					// an Id. Lookup in HandleSaveGroupClick uses FirstOrDefault, so with duplicate
					// names the first match wins.
					template.AddComponentParameter(8, "ValueField", "Name");
					template.AddComponentParameter(9, "Value", _studentGroupModel.Name);
					template.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.Name = value));
					template.AddComponentParameter(11, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.Name));
					template.CloseComponent();
				}
			}));
			items.CloseComponent();
		}

		/// <summary>
		/// The radio values are StudentGroupType members taken from the Id field of
		/// StudentGroupTypeOptions. Users and roles appear only while _showSharedOptions is set.
		/// </summary>
		private void RenderAccessLevelItems(RenderTreeBuilder items)
		{
			items.OpenComponent<FormItem>(0);
			items.AddComponentParameter(1, "Field", "StudentGroupType");
			items.AddComponentParameter(2, "LabelText", _loc["ACCESS_LEVEL"].Value);
			items.AddAttribute(3, "Template", (RenderFragment)(template =>
			{
				template.OpenComponent<TelerikRadioGroup<SelectOptionModel, StudentGroupType>>(0);
				template.AddComponentParameter(1, "Layout", RadioGroupLayout.Horizontal);
				template.AddComponentParameter(2, "TextField", "Name");
				template.AddComponentParameter(3, "ValueField", "Id");
				template.AddComponentParameter(4, "Data", StudentGroupTypeOptions);
				// After the type changes, HandleStudentGroupTypeValuesChanged decides whether the
				// sharing pickers stay visible and clears their selections if not.
				template.AddComponentParameter(5, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentGroupTypeValuesChanged));
				template.AddComponentParameter(6, "Value", _studentGroupModel.StudentGroupType);
				template.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<StudentGroupType>(this, value => _studentGroupModel.StudentGroupType = value));
				template.AddComponentParameter(8, "ValueExpression", (Expression<Func<StudentGroupType>>)(() => _studentGroupModel.StudentGroupType));
				template.CloseComponent();
			}));
			items.CloseComponent();

			if (_showSharedOptions)
			{
				RenderSharedWithItem(items, 4, "usersid", _loc["USERS"].Value, _users, _studentGroupModel.SelectedUsers,
					value => _studentGroupModel.SelectedUsers = value, () => _studentGroupModel.SelectedUsers);
				RenderSharedWithItem(items, 5, "rolesid", _loc["ROLES"].Value, _roles, _studentGroupModel.SelectedRoles,
					value => _studentGroupModel.SelectedRoles = value, () => _studentGroupModel.SelectedRoles);
			}
		}

		/// <summary>
		/// Generic over the row type so one method serves both users and roles. Each item must
		/// expose Name for display and an int Id that ends up in the bound List&lt;int&gt;.
		/// </summary>
		private void RenderSharedWithItem<TData>(RenderTreeBuilder builder, int sequence, string id, string label, List<TData> data,
			List<int> value, Action<List<int>> setValue, Expression<Func<List<int>>> valueExpression)
		{
			builder.OpenRegion(sequence);
			builder.OpenComponent<FormItem>(0);
			builder.AddAttribute(1, "Template", (RenderFragment)(template =>
			{
				RenderFormLabel(template, 0, id, label);
				template.OpenComponent<TelerikMultiSelect<TData, int>>(1);
				// The same id string is used by RenderFormLabel as the label's for target.
				template.AddComponentParameter(2, "Id", id);
				template.AddComponentParameter(3, "Data", data);
				template.AddComponentParameter(4, "TextField", "Name");
				template.AddComponentParameter(5, "ValueField", "Id");
				template.AddComponentParameter(6, "Placeholder", "");
				template.AddComponentParameter(7, "Filterable", true);
				template.AddComponentParameter(8, "AutoClose", false);
				template.AddComponentParameter(9, "Enabled", !isReadonly);
				template.AddComponentParameter(10, "Value", value);
				template.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, setValue));
				template.AddComponentParameter(12, "ValueExpression", valueExpression);
				template.CloseComponent();
			}));
			builder.CloseComponent();
			builder.CloseRegion();
		}

		/// <summary>
		/// Runs once per component instance, so the option lists are filled exactly once and never
		/// duplicated.
		/// </summary>
		protected override void OnInitialized()
		{
			if (string.IsNullOrEmpty(SaveViewId))
			{
				// Builds a default view id by joining the strings, e.g. Area "Admissions" and
				// Origin "Search" give "AdmissionsSearchId".
				SaveViewId = Area + Origin + "Id";
				StateHasChanged();
			}
			
			

			// The Code values "N", "A" and "R" are the strings the render and save code compare
			// ReplaceOrAppendExistingGroup against.
			ReplaceOrAppendOptions.Add(new SelectOptionModel() { Name = _loc["NEW_GROUP"], Code = "N" });
			ReplaceOrAppendOptions.Add(new SelectOptionModel() { Name = _loc["APPEND_TO_GROUP"], Code = "A" });
			ReplaceOrAppendOptions.Add(new SelectOptionModel() { Name = _loc["REPLACE_GROUP"], Code = "R" });

			// The Id values feed a radio group typed as StudentGroupType, so they are taken from
			// that enum. The code checks only Shared, to decide whether users and roles are
			// shown.
			StudentGroupTypeOptions.Add(new SelectOptionModel() { Name = _loc["PRIVATE"], Id = (int)StudentGroupType.Private });
			StudentGroupTypeOptions.Add(new SelectOptionModel() { Name = _loc["PUBLIC"], Id = (int)StudentGroupType.Public });
			StudentGroupTypeOptions.Add(new SelectOptionModel() { Name = _loc["SHARED"], Id = (int)StudentGroupType.Shared });

			// Starts both share lists empty. HandleSaveAsGroupClick replaces the model, and the
			// null checks in HandleSaveGroupClick guard the lists of that replacement.
			_studentGroupModel.SelectedUsers = new List<int>();
			_studentGroupModel.SelectedRoles = new List<int>();

			StateHasChanged();
		}

		/// <summary>
		/// Sharing pickers are visible only while the chosen type is Shared, as set by
		/// HandleStudentGroupTypeValuesChanged.
		/// </summary>
		private bool _showSharedOptions { get; set; }
		private bool _showDetails { get; set; }
		/// <summary>
		/// Set when the selection is a subset of the grid. It forces IsSnapshot and a
		/// SnapshotDateTime on save.
		/// </summary>
		private bool _groupMustBeStatic { get; set; }
		/// <summary>
		/// Ids gathered by the last handler that opened a panel. They are passed to whichever panel
		/// is shown.
		/// </summary>
		private List<int> studentIds { get; set; } = new List<int>();
		private List<int> holdIds { get; set; } = new List<int>();

		private bool _showSaveGroupSection { get; set; }

		/// <summary>
		/// Repeats the SaveViewId default in case a parameter update has set it back to empty. On
		/// the first render only, it asks the settings component to open its default view.
		/// </summary>
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if (string.IsNullOrEmpty(SaveViewId))
			{
				SaveViewId = Area + Origin + "Id";
				StateHasChanged();
			}

			if (firstRender)
			{
				await _resultsGridSettings.OpenDefaultView();
			}
		}

		/// <summary>
		/// Reads StudentId by reflection on each row's runtime type, so TItem needs no shared
		/// interface. The value is unboxed to int, so the property must hold an int. A row without
		/// the property yields 0. Rows with StudentId 5, 5 and 7 give 5, 5, 7, and the callers'
		/// Distinct turns that into [5, 7].
		/// </summary>
		private IEnumerable<int>? ExtractStudentIds()
		{
			return GridSelectItems?.Select(item =>
			{
				var studentIdProperty = item.GetType().GetProperty("StudentId");
				return studentIdProperty != null ? (int)studentIdProperty.GetValue(item) : 0;
			});
		}

		/// <summary>
		/// Same reflection pattern as ExtractStudentIds, reading StudentHoldId. Rows lacking it
		/// yield 0.
		/// </summary>
		private IEnumerable<int>? ExtractHoldIds()
		{
			return GridSelectItems?.Select(item =>
			{
				var studentHoldIdProperty = item.GetType().GetProperty("StudentHoldId");
				return studentHoldIdProperty != null ? (int)studentHoldIdProperty.GetValue(item) : 0;
			});
		}

		/// <summary>
		/// Hides every panel before a new one opens, so each open starts from a clean state. The
		/// caller then sets only its own flag.
		/// </summary>
		private void ResetAllViews()
		{
			_showHoldsPage = false;
			_showReleaseHoldsPage = false;
			_showAdvisorsPage = false;
			_viewMailPage = false;
			_showSaveGroupSection = false;

			StateHasChanged();
		}

		private bool _showHoldsPage;
		/// <summary>
		/// A second click on the button while the holds panel is open just closes it. Otherwise
		/// every panel is closed, ids are gathered, and the panel opens only when at least one id
		/// exists.
		/// </summary>
		private async Task ApplyHoldHandler()
		{
			if (_showHoldsPage)
			{
				_showHoldsPage = false;
				StateHasChanged();
				return;
			}

			ResetAllViews();
			studentIds = new List<int>();
			if (OnExtractStudentIds != null)
			{
				studentIds = await OnExtractStudentIds();
			}
			else
			{
				// The ! assumes GridSelectItems is not null. Distinct removes repeated students,
				// for example when several rows belong to one student.
				studentIds = ExtractStudentIds()!.Distinct().ToList();
			}
			// An empty selection leaves all panels closed, because ResetAllViews has already run,
			// and shows a warning.
			if (!studentIds.Any())
			{
				notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_STUDENTS_FROM_THE_LIST"]);
				return;
			}
			_showHoldsPage = true;
			searchCardClass = "card-hidden"; // Hides the Student Records Card
			StateHasChanged();

		}

		private bool _showReleaseHoldsPage;
		/// <summary>
		/// Follows the ApplyHoldHandler toggle pattern, but gathers hold ids and opens the
		/// release-holds panel.
		/// </summary>
		private async Task ReleaseHoldHandler()
		{
			if (_showReleaseHoldsPage)
			{
				_showReleaseHoldsPage = false;
				StateHasChanged();
				return;
			}

			ResetAllViews();

			holdIds = new List<int>();
			if (OnExtractHoldIds != null)
			{
				holdIds = await OnExtractHoldIds();
			}
			else
			{
				holdIds = ExtractHoldIds()!.Distinct().ToList();
			}

			if (!holdIds.Any())
			{
				notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_HOLDS_FROM_THE_LIST"]);
				return;
			}
			_showReleaseHoldsPage = true;
			searchCardClass = "card-hidden"; // Hides the Student Records Card
			StateHasChanged();

		}

		private bool _showAdvisorsPage;
		/// <summary>
		/// Same toggle-and-gather pattern. Here searchCardClass is set before the id check rather
		/// than after it.
		/// </summary>
		private async Task HandleAssignAdvisorClick()
		{
			if (_showAdvisorsPage)
			{
				_showAdvisorsPage = false;
				StateHasChanged();
				return;
			}

			ResetAllViews();

			searchCardClass = "card-hidden"; // Hides the Student Records Card
			studentIds = new List<int>();

			if (OnExtractStudentIds != null)
			{
				studentIds = await OnExtractStudentIds();
			}
			else
			{
				studentIds = ExtractStudentIds()!.Distinct().ToList();
			}

			if (!studentIds.Any())
			{
				notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_STUDENTS_FROM_THE_LIST"]);
				return;
			}
			_showAdvisorsPage = true;


			StateHasChanged();

		}

		private bool _viewMailPage;
		/// <summary>
		/// Same toggle-and-gather pattern, opening the SendEmailManually card.
		/// </summary>
		private async Task SendEmailHandler()
		{
			if (_viewMailPage)
			{
				_viewMailPage = false;
				StateHasChanged();
				return;
			}

			ResetAllViews();

			studentIds = new List<int>();
			if (OnExtractStudentIds != null)
			{
				studentIds = await OnExtractStudentIds();
			}
			else
			{
				studentIds = ExtractStudentIds()!.Distinct().ToList();
			}

			if (!studentIds.Any())
			{
				notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_STUDENTS_FROM_THE_LIST"]);
				return;
			}

			searchCardClass = "card-hidden"; // Hides the Student Records Card
			_viewMailPage = true;


			StateHasChanged();

		}

		/// <summary>
		/// Beyond gathering ids, this resets the form model to new-group mode and loads the
		/// existing groups that can be appended to or replaced. No explicit StateHasChanged is
		/// needed at the end, because the EventCallback that invokes this handler re-renders the
		/// component when it completes.
		/// </summary>
		async Task HandleSaveAsGroupClick()
		{
			if (_showSaveGroupSection)
			{
				_showSaveGroupSection = false;
				StateHasChanged();
				return;
			}

			ResetAllViews();

			studentIds = new List<int>();
			if (OnExtractStudentIds != null)
			{
				studentIds = await OnExtractStudentIds();
			}
			else
			{
				studentIds = ExtractStudentIds()!.Distinct().ToList();
			}
			if (!studentIds.Any())
			{
				notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_STUDENTS_FROM_THE_LIST"]);
				return;
			}


			searchCardClass = "card-hidden"; //Hides the Student Records Card
			_showSaveGroupSection = true;
			_studentGroupModel = new StudentGroupEditModel() { ReplaceOrAppendExistingGroup = "N" };
			// Only snapshot groups are offered in the append/replace combo box.
			_groupsList = (await _studentGroupService.GetListAsync(false)).Where(w => w.IsSnapshot).ToList();
			_groupMustBeStatic = false;
			// Counts selected rows even when OnExtractStudentIds supplied the ids. With 20 of 50
			// rows selected the group must be static; with all 50 selected it need not be.
			if (GridSelectItems.Count() != TotalGridItems)
			{
				_groupMustBeStatic = true;
				_studentGroupModel.IsSnapshot = true;
			}
		}

		/// <summary>
		/// Starts true to match the "N" mode that HandleSaveAsGroupClick sets, and is recomputed
		/// whenever the save mode changes.
		/// </summary>
		private bool _showAccessLevelOptions { get; set; } = true;
		private List<SelectOptionModel> ReplaceOrAppendOptions { get; set; } = new();
		private List<SelectOptionModel> StudentGroupTypeOptions { get; set; } = new();
		private StudentGroupEditModel _studentGroupModel { get; set; } = new StudentGroupEditModel();
		private List<StudentGroupListModel> _groupsList { get; set; } = new List<StudentGroupListModel>();

		/// <summary>
		/// Data for the users and roles multi-selects in RenderSharedWithItem. They start empty.
		/// </summary>
		private List<UserListModel> _users = new List<UserListModel>();
		private List<RoleListModel> _roles = new List<RoleListModel>();

		/// <summary>
		/// Set to "card-hidden" when a panel opens and cleared when a panel saves or is cancelled.
		/// It is public so code outside this class can read it.
		/// </summary>
		public string searchCardClass { get; set; } = string.Empty;

		public void HandleAdvisorsAssigned()
		{
			searchCardClass = "";
			_showAdvisorsPage = false;
			StateHasChanged();
		}

		public void HandleHoldsApplied()
		{
			searchCardClass = "";
			_showHoldsPage = false;
			StateHasChanged();
		}

		/// <summary>
		/// Awaits the parent's OnReleaseHolds before re-rendering, so any work the parent does
		/// there finishes first.
		/// </summary>
		private async Task HandleReleaseHoldsApplied()
		{
			searchCardClass = "";
			_showReleaseHoldsPage = false;
			await OnReleaseHolds.InvokeAsync();
			StateHasChanged();
		}

		private void HandleCancelGroupSaveClick()
		{
			_showSaveGroupSection = false;
			searchCardClass = "";
			StateHasChanged();
		}

		/// <summary>
		/// Branches on the save mode. "N" creates the group, applies sharing, then adds members.
		/// "A" and "R" resolve the chosen name to an existing group and send one update carrying
		/// the member list and an append flag.
		/// </summary>
		async Task HandleSaveGroupClick()
		{
			// Stays 0 if the add call does not return OK or returns no body. In that case the save
			// stops with a warning before the member call.
			int groupId = 0;
			if (_studentGroupModel.ReplaceOrAppendExistingGroup == "N")
			//creating a new group
			{
				if (_groupMustBeStatic)
				{
					// A static group records when its member list was captured, using local time
					// with its offset.
					_studentGroupModel.SnapshotDateTime = DateTimeOffset.Now;
				}
				var response = await _studentGroupService.AddNewGroupAsync(_studentGroupModel);
				// Any status other than 200 OK, or an empty body, leaves groupId at 0. Sharing and
				// member calls are then skipped and the warning below fires.
				if (response.StatusCode is System.Net.HttpStatusCode.OK)
				{
					var result = await response.Content.ReadFromJsonAsync<EntityServiceResponseModel>();
					if (result != null)
					{
						groupId = result.Id;
						// Sharing calls are made even for empty lists, which sends an empty share
						// set for the new group.
						if (_studentGroupModel.SelectedUsers != null)
						{
							var sharedUsers = new StudentGroupSharedUserEditModel() { Id = groupId, UsersId = new List<int>() };
							foreach (var item in _studentGroupModel.SelectedUsers)
							{
								sharedUsers.UsersId.Add(item);
							}
							await _studentGroupService.UpdateSharedUsersToGroupAsync(groupId, sharedUsers);
						}
						if (_studentGroupModel.SelectedRoles != null)
						{
							var sharedRoles = new StudentGroupSharedRoleEditModel() { Id = groupId, RolesId = new List<int>() };
							foreach (var item in _studentGroupModel.SelectedRoles)
							{
								sharedRoles.RolesId.Add(item);
							}
							await _studentGroupService.UpdateSharedRolesToGroupAsync(groupId, sharedRoles);
						}
					}
				}
				if (groupId == 0)
				{
					notifier.ShowWarning(_loc["STUDENT_GROUP_COULD_NOT_BE_SAVED"]);
					return;
				}
				StudentGroupMembersModel members = new StudentGroupMembersModel() { Id = groupId, ReplaceOrAppendExistingGroup = _studentGroupModel.ReplaceOrAppendExistingGroup };

				// Ids are gathered again at save time, so the member list reflects the grid
				// selection at the moment the form is submitted.
				if (OnExtractStudentIds != null)
				{
					studentIds = await OnExtractStudentIds();
				}
				else
				{
					studentIds = ExtractStudentIds()!.Distinct().ToList();
				}

				foreach (int studId in studentIds)
				{
					members.AddStudents.Add(new StudentGroupMembersStudentMessage()
					{
						StudentId = studId
					});
				}
				await _studentGroupService.AddStudentToGroupAsync(groupId, members);
			}
			else
			{
				// An empty or unknown name finds no group, so the save stops with a warning and no
				// service call is made.
				var groupItem = _groupsList.FirstOrDefault(w => w.Name == _studentGroupModel.Name);
				if (groupItem == null)
				{
					notifier.ShowWarning(_loc["STUDENT_GROUP_COULD_NOT_BE_SAVED"]);
					return;
				}
				// Type, active state and hold flag are copied from the stored group, so the update
				// keeps them as they were. The access-level radio is hidden in this mode.
				groupId = groupItem.Id;
				_studentGroupModel.Id = groupId;
				_studentGroupModel.IsActive = groupItem.IsActive;
				_studentGroupModel.IsHoldGroup = groupItem.IsHoldGroup;
				_studentGroupModel.StudentGroupType = groupItem.StudentGroupType;
				//when appending a group that was set to dynamic to a non-dynamic, it becomes static, but as a snapshot only valid for the selected records, not dynamic
				_studentGroupModel.IsSnapshot = groupItem.IsSnapshot || _groupMustBeStatic;
				if (_groupMustBeStatic)
				{
					_studentGroupModel.SnapshotDateTime = DateTimeOffset.Now;
				}
				//if it's an existing group, we'll use the replace or append existing group endpoint
				_studentGroupModel.StudentIds = new List<int>();

				if (OnExtractStudentIds != null)
				{
					studentIds = await OnExtractStudentIds();
				}
				else
				{
					studentIds = ExtractStudentIds()!.Distinct().ToList();
				}
				foreach (int studId in studentIds)
				{
					_studentGroupModel.StudentIds.Add(studId);
				}
				// "A" appends the selected students to the group's members. "R" sends false,
				// replacing them.
				_studentGroupModel.IsAppend = _studentGroupModel.ReplaceOrAppendExistingGroup == "A";
				await _studentGroupService.UpdateStudentGroup(groupId, _studentGroupModel);
			}
			// The panel closes and the success message shows after either branch completes.
			_showSaveGroupSection = false;
			searchCardClass = "";
			notifier.ShowSuccess($"{_loc["STUDENT_GROUP"]} {_studentGroupModel.Name} {_loc["SAVED"]}.");
		}

		/// <summary>
		/// Only the Shared type keeps the pickers. Any other type clears both lists, so a private
		/// or public group is never saved with leftover shares.
		/// </summary>
		public void HandleStudentGroupTypeValuesChanged()
		{
			_showSharedOptions = _studentGroupModel.StudentGroupType == StudentGroupType.Shared;
			if (!_showSharedOptions)
			{
				_studentGroupModel.SelectedUsers = new List<int>();
				_studentGroupModel.SelectedRoles = new List<int>();
			}


		}

		/// <summary>
		/// Access level is chosen only for new groups. Existing groups keep their stored type in
		/// HandleSaveGroupClick.
		/// </summary>
		private void HandleReplaceOrAppendValuesChanged()
		{
			_showAccessLevelOptions = _studentGroupModel.ReplaceOrAppendExistingGroup == "N";
		}
	}
}
