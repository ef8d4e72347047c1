/*
 * Contract for billing goals. It lists, registers and loads goals, and edits them by assigning
 * objectives, adding or removing product groupings and adding branches. Goals can be split from
 * prior-year sales, split from explicit entries, projected by percentage or redefined. It also
 * reads daily goals, periods and per-employee projections. Every add, remove, split, projection
 * and redefinition call returns the updated MetaFaturamentoViewModel; AtribuirObjetivo instead
 * returns an ObjetivoViewModel.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.MetaFaturamento;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Models.Genericos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Definicao
{
    public interface IMetaFaturamentoService
    {
        Task<IEnumerable<MetaFaturamentoResumoViewModel>> ListarMetas(MetaFaturamentoQuery query);
        Task<MetaFaturamentoViewModel> RegistrarMeta(MetaFaturamentoInputModel novaMeta);
        Task<MetaFaturamentoViewModel> ObterMetaPorId(int id);
        Task<ObjetivoViewModel> AtribuirObjetivo(AtribuirObjetivoInputModel inputModel);
        Task<MetaFaturamentoViewModel> AdicionarAgrupamentoProduto(AdicionarNovoAgrupamentoNaMetaFaturamentoInputModel inputModel);
        Task<MetaFaturamentoViewModel> RemoverAgrupamentoProduto(RemoverAgrupamentoMetaFaturamentoInputModel inputModel);
        Task<MetaFaturamentoViewModel> AdicionarFilial(AdicionarNovaFilialNaMetaFaturamentoInputModel inputModel);
        Task<MetaFaturamentoViewModel> DesmembrarMetaPeriodoAnoAnterior(ProjecaoVendaAnteriorInputModel projecao);
        Task<MetaFaturamentoViewModel> ProjetarPercentual(ProjecaoInputModel projecao);
        /// <summary>
        /// The ids narrow the result to goal, branch, monthly period (peridoMensalId) and employee
        /// (funcinarioId). tipoAgrupamento is a type nested in MetaDiariaQuery.
        /// </summary>
        Task<IEnumerable<MetaDiariaViewModel>> ObterMetasDiarias(int metafaturamentoId, int filialId, int peridoMensalId, int funcinarioId, MetaDiariaQuery.TipoAgrupamento tipoAgrupamento);
        Task<IEnumerable<MetaFaturamentoPeriodoViewModel>> ObterPeriodos(PeriodoMensalQuery query);
        /// <summary>
        /// Like ObterMetasDiarias, but it takes a specific day instead of an employee id and a
        /// grouping kind.
        /// </summary>
        Task<IEnumerable<FuncionarioProjecaoViewModel>> ObterMetasFuncionarioPerido(int metafaturamentoId, int filialId, int peridoMensalId, System.DateTime dia);
        /// <summary>
        /// Takes a whole List of split entries in one call rather than a single input model.
        /// </summary>
        Task<MetaFaturamentoViewModel> Desmembrar(List<DesmembramentoInputModel> inputModel);
        Task<MetaFaturamentoViewModel> RedefinirMeta(RedefinirMetaFaturamentoInputModel input);
    }
}
