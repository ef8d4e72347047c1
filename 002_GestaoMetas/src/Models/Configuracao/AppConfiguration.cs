/*
 * Holds the Contract and Integration key settings, both created at construction so neither is
 * null.
 */
namespace GestaoMetas.Models.Configuracao
{
    public class AppConfiguration
    {
        public ConfiguracaoChave Contract { get; set; } = new ConfiguracaoChave();

        public ConfiguracaoChave Integration { get; set; } = new ConfiguracaoChave();
    }
}
