/*
 * Holds two strings, Login and Senha, as one internal input object.
 */
namespace GestaoMetas.Model.API.Input
{
    class LoginInputModel
    {
        public string Login { get; set; }

        public string Senha { get; set; }
    }
}
