/*
 * Pairs an access token string with the token user's data.
 */
namespace GestaoMetas.Models.API.View
{
    public class UsuarioRespostaLoginViewModel
    {
        public string AccessToken { get; set; }

        public UsuarioTokenViewModel UsuarioToken { get; set; }
    }
}
