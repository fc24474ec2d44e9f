// Reads a transfer-of-service request as the portal posts it, validates it as the portal's EditForm does
// (ObjectGraphDataAnnotationsValidator, so the nested addresses are checked too) and prints the outcome.
using BELMEZA.TOS.Shared.Models.Input;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;

// Exit code 2 means the file could not be read or parsed, 1 means validation failed and its
// messages were printed, and 0 means the request is valid and is echoed as indented JSON. With no
// argument the path is empty, so reading throws ArgumentException and the run exits with 2.
var path = args.Length > 0 ? args[0] : "";
TransferOfServiceFormInput request;
try
{
    // A file holding only JSON null deserializes to null, which becomes a JsonException so it also
    // exits with 2.
    request = JsonConvert.DeserializeObject<TransferOfServiceFormInput>(File.ReadAllText(path))
        ?? throw new JsonException("the file holds no request");
}
catch (Exception e) when (e is IOException or UnauthorizedAccessException or ArgumentException or JsonException)
{
    Console.Error.WriteLine($"Cannot read the request file '{path}': {e.Message}");
    return 2;
}

var editContext = new EditContext(request);
await using var renderer = new HtmlRenderer(new ServiceCollection().BuildServiceProvider(), NullLoggerFactory.Instance);
var valid = await renderer.Dispatcher.InvokeAsync(async () =>
{
    // Rendering the validator under this CascadingValue attaches it to editContext; without this
    // render Validate finds no validators and reports every request valid.
    await renderer.RenderComponentAsync<CascadingValue<EditContext>>(ParameterView.FromDictionary(new Dictionary<string, object?>
    {
        [nameof(CascadingValue<EditContext>.Value)] = editContext,
        [nameof(CascadingValue<EditContext>.ChildContent)] = (RenderFragment)(builder =>
        {
            builder.OpenComponent<ObjectGraphDataAnnotationsValidator>(0);
            builder.CloseComponent();
        }),
    }));
    return editContext.Validate();
});

if (!valid)
{
    foreach (var message in editContext.GetValidationMessages())
    {
        Console.WriteLine(message);
    }
    return 1;
}

Console.WriteLine(JsonConvert.SerializeObject(request, Formatting.Indented));
return 0;
