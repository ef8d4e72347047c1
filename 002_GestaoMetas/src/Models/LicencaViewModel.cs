/*
 * Pairs an Identificador string with a Conteudo string for display.
 */
namespace GestaoMetas.Models
{
    public class LicencaViewModel
    {
        public string Identificador { get; set; }

        public string Conteudo { get; set; }
    }
}
