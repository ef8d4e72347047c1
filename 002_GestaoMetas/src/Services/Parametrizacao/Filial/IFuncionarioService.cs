/*
 * Contract for employee lookups: a list by FuncionarioQuery, a search by id, name and branch id,
 * or a single employee loaded by id.
 */
using GestaoMetas.Models.Funcionarios;
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.Queries;

namespace GestaoMetas.Services.Parametrizacao.Filial
{
    public interface IFuncionarioService
    {
        Task<IEnumerable<FuncionarioViewModel>> ListarFuncionarios(FuncionarioQuery query);
        Task<IEnumerable<FuncionarioViewModel>> ObterFuncionarios(int id, string nome, int filialId);
        Task<FuncionarioViewModel> ObterFuncionarioPorId(int id);
    }
}
