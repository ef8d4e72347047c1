/*
 * Holds one string setting, ChaveIntegracao, and nothing else.
 */
namespace GestaoMetas.Models.API.View
{
    public class ConfiguracaoViewModel
    {
        public string ChaveIntegracao { get; set; }
    }
}
