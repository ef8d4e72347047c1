/*
 * Groups the app, API and development settings. Values are changed by key through
 * UpdateConfigurationKey, and SaveChanges is a separate call.
 */
namespace GestaoMetas.Models.Configuracao
{
    public interface IMetasConfiguration
    {
        AppConfiguration App { get; }

        ApiMetasConfiguration Api { get; }

        ConfiguracaoDesenvolvimento Development { get; }

        void UpdateConfigurationKey(string chave, object valor);

        void SaveChanges();
    }
}
