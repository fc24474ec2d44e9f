/*
 * Holds a state's display name and value, both nullable strings.
 */
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class USState
    {
        public string? Name { get; set; }
        public string? Value { get; set; }
    }
}
