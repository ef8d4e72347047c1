/*
 * Contract for gamification levels. It offers two paged searches, plus registration, update and
 * removal of level definitions. It also reads an employee's levels per grouping within a branch
 * and assigns levels to employees.
 */
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.NivelFuncionario;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Gamificacao
{
    public interface INivelFuncionarioService
    {
        /// <summary>
        /// Both searches default to page 1, 30 items per page and an empty search text.
        /// </summary>
        Task<SearchResultsViewModel<GamificacaoViewModel>> Pesquisar(int pagina = 1, int tamanho = 30, string pesquisa = "");
        Task<SearchResultsViewModel<GamificacaoViewModel>> PesquisarGamificacoes(int pagina = 1, int tamanho = 30, string pesquisa = "");
        Task<GamificacaoViewModel> Registrar(GamificacaoInputModel nivelInputModel);
        /// <summary>
        /// Uses the same GamificacaoInputModel as Registrar and takes no separate id.
        /// </summary>
        Task<GamificacaoViewModel> Atualizar(GamificacaoInputModel nivelInputModel);
        Task<bool> Remover(int nivelId);
        Task<IEnumerable<NivelAgrupamentoFuncionarioViewModel>> ObterNiveisDoFuncionario(int filialId, int funcionarioId);
        /// <summary>
        /// Returns only a success flag, not the assigned levels.
        /// </summary>
        Task<bool> AtribuirNiveisFuncionarios(AtribuirNiveisFuncionariosInputModel niveisFuncionarioInputModel);
    }
}
