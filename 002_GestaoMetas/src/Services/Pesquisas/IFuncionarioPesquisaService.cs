/*
 * Search contract for FuncionarioQuery filters, yielding FuncionarioViewModel results; it adds no
 * members.
 */
using GestaoMetas.Models.Funcionarios;
using GestaoMetas.Models.Queries;

namespace GestaoMetas.Services.Pesquisas
{
    public interface IFuncionarioPesquisaService : IPesquisaService<FuncionarioQuery, FuncionarioViewModel>
    {
    }
}
