// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikWizard : ComponentBase
{
    private readonly List<WizardStep> _steps = new();

    [Parameter] public int Value { get; set; }
    [Parameter] public EventCallback<int> ValueChanged { get; set; }
    [Parameter] public Expression<Func<int>> ValueExpression { get; set; }
    [Parameter] public WizardStepperPosition StepperPosition { get; set; }
    [Parameter] public bool ShowPager { get; set; } = true;
    [Parameter] public string Class { get; set; }
    [Parameter] public EventCallback OnFinish { get; set; }
    [Parameter] public RenderFragment WizardSteps { get; set; }
    [Parameter] public RenderFragment<int> WizardButtons { get; set; }

    internal bool IsCurrent(WizardStep step) => _steps.IndexOf(step) == Value;

    internal void Add(WizardStep step)
    {
        _steps.Add(step);
        StateHasChanged();
    }

    internal void Remove(WizardStep step)
    {
        _steps.Remove(step);
        InvokeAsync(StateHasChanged);
    }

    private async Task GoTo(int index)
    {
        Value = index;
        await ValueChanged.InvokeAsync(index);
    }

    private void Button(RenderTreeBuilder builder, string text, EventCallback onClick)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "k-button k-button-solid-base");
        builder.AddAttribute(3, "onclick", onClick);
        builder.AddContent(4, text);
        builder.CloseElement();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Only Left places the stepper beside the content; any other StepperPosition, including
        // Right and Bottom, renders it above the content, unlike the real Wizard, which puts it on
        // the chosen side.
        var vertical = StepperPosition == WizardStepperPosition.Left;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-wizard {Class}");
        builder.AddAttribute(2, "style", vertical ? "display: flex; gap: 1rem;" : null);
        builder.OpenElement(3, "ol");
        builder.AddAttribute(4, "class", vertical ? "k-stepper k-stepper-vertical" : "k-stepper");
        for (var i = 0; i < _steps.Count; i++)
        {
            var index = i;
            builder.OpenElement(5, "li");
            builder.AddAttribute(6, "class", i == Value ? "k-step k-step-current" : i < Value ? "k-step k-step-done" : "k-step");
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => GoTo(index)));
            builder.AddContent(8, $"{i + 1}. ");
            builder.AddContent(9, _steps[i].Label);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "k-wizard-content");
        builder.AddAttribute(12, "style", vertical ? "flex: 1;" : null);
        builder.OpenComponent<CascadingValue<TelerikWizard>>(13);
        builder.AddComponentParameter(14, "Value", this);
        builder.AddComponentParameter(15, "IsFixed", true);
        builder.AddComponentParameter(16, "ChildContent", WizardSteps);
        builder.CloseComponent();
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "k-wizard-buttons");
        if (ShowPager)
        {
            builder.OpenElement(19, "span");
            builder.AddAttribute(20, "class", "k-wizard-pager");
            builder.AddContent(21, $"Step {Value + 1} of {_steps.Count}");
            builder.CloseElement();
        }
        if (WizardButtons != null) builder.AddContent(22, WizardButtons(Value));
        else
        {
            if (Value > 0) builder.AddContent(23, b => Button(b, "Previous", EventCallback.Factory.Create(this, () => GoTo(Value - 1))));
            if (Value < _steps.Count - 1) builder.AddContent(24, b => Button(b, "Next", EventCallback.Factory.Create(this, () => GoTo(Value + 1))));
            else builder.AddContent(25, b => Button(b, "Done", OnFinish));
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
