/*
 * Holds one string Key, which is initialized so it isn't null by default.
 */
namespace GestaoMetas.Models.Configuracao
{
    public class ConfiguracaoChave
    {
        public string Key { get; set; } = "";
    }
}
