/*
 * Holds a user name and password pair as two plain strings.
 */
namespace GestaoMetas.Models.Usuarios
{
    public class DadosAcesso
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
