/*
 * Base URL and timeout settings for four APIs. Each section is created up front, so a key such as
 * Api:Pagamento:Timeout always finds an object to set.
 */
namespace GestaoMetas.Models.Configuracao
{
    public class ApiMetasConfiguration
    {
        public ConfiguracaoApi GestaoMetas { get; set; } = new ConfiguracaoApi();

        public ConfiguracaoApi Autenticacao { get; set; } = new ConfiguracaoApi();

        public ConfiguracaoApi Integracao { get; set; } = new ConfiguracaoApi();

        public ConfiguracaoApi Pagamento { get; set; } = new ConfiguracaoApi();
    }
}
