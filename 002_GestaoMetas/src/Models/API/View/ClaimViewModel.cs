/*
 * Holds one claim as a pair of type and value strings.
 */
namespace GestaoMetas.Models.API.View
{
    public class ClaimViewModel
    {
        public string Type { get; set; }

        public string Value { get; set; }
    }
}
