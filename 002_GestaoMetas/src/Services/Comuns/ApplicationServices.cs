/*
 * Groups the authentication and navigation services into one object, so a consumer can take both
 * through a single IApplicationServices dependency.
 */
namespace GestaoMetas.Services.Comuns
{
    public class ApplicationServices : IApplicationServices
    {
        public ApplicationServices(
            IAutenticacaoService autenticacaoService,
            INavegacaoService navegacaoService) 
        {
            AutenticacaoService = autenticacaoService;
            NavegacaoService = navegacaoService;
        }

        public IAutenticacaoService AutenticacaoService { get; }

        public INavegacaoService NavegacaoService { get; }
    }
}
