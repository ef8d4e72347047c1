/*
 * Holds only the subscriber's name as a single string.
 */
namespace GestaoMetas.Models.Usuarios
{
    public class AssinaturaViewModel
    {
        public string AssinanteNome { get; set; }
    }
}
