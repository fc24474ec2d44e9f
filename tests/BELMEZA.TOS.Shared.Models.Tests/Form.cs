/*
 * Returns the validation messages for a model so tests can compare exact message lists.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace BELMEZA.TOS.Shared.Models.Tests;

/// <summary>Validates a model as the portal's EditForm does: ObjectGraphDataAnnotationsValidator under the model's EditContext.</summary>
internal static class Form
{
    public static List<string> Validate(object model)
    {
        using var context = new BunitContext();
        var editContext = new EditContext(model);
        // The validator subscribes to the EditContext only once it is rendered under it, so Render
        // must come before Validate.
        context.Render<CascadingValue<EditContext>>(parameters => parameters
            .Add(p => p.Value, editContext)
            .AddChildContent<ObjectGraphDataAnnotationsValidator>());
        editContext.Validate();
        // Messages come back in the order the validator raised them, and callers assert that order
        // exactly.
        return editContext.GetValidationMessages().ToList();
    }
}
