/*
 * Groups the authentication and navigation services behind one object with two read-only
 * properties.
 */
namespace GestaoMetas.Services.Comuns
{
    public interface IApplicationServices
    {
        IAutenticacaoService AutenticacaoService { get; }
        INavegacaoService NavegacaoService { get; }
    }
}
