/*
 * Holds a user name and password pair, both initialized to non-null strings.
 */
namespace GestaoMetas.Models.Configuracao
{
    public class ConfiguracaoDesenvolvimento
    {
        public string Usuario { get; set; } = "";

        public string Senha { get; set; } = "";
    }
}
