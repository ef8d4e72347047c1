/*
 * Asynchronously tries to activate the installation with a contract key and cnpj, and returns true
 * or false.
 */
using System.Threading.Tasks;

namespace GestaoMetas.Services.API
{
    public interface IAtivacaoService
    {
        Task<bool> TentarAtivarInstalacao(string chaveContrato, string cnpj);
    }
}
