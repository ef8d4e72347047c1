/*
 * A claim given as a Type and Value pair of strings.
 */
namespace GestaoMetas.Models.Usuarios
{
    public class ClaimInputModel
    {
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
