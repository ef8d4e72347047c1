/*
 * Declares the branch operations the application relies on. These are a paged search, active
 * branches, fetching one branch, absences and daily weights over a date range, and employee
 * grouping levels per branch. It also covers batch assignment and removal of employees, batch
 * absences, and setting or removing the branch manager. Write operations return a bool outcome,
 * except DefinirGerente, which returns the resulting manager view.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Filial;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using GestaoMetas.Models.NivelFuncionario;

namespace GestaoMetas.Services.Parametrizacao.Filial
{
    public interface IFilialService
    {
        /// <summary>
        /// Defaults mirror the other searches: first page, 100 rows, empty term.
        /// </summary>
        Task<SearchResultsViewModel<FilialViewModel>> PesquisarFiliais(int pagina = 1, int tamanho = 100, string pesquisa = "");
        Task<List<FilialViewModel>> ObterFilialAtivas();
        Task<FilialViewModel> ObterFilialPorId(int id);
        /// <summary>
        /// Absences are scoped by branch and employee and limited to the dataInicial–dataFinal
        /// window.
        /// </summary>
        Task<List<AusenciaFuncionarioViewModel>> ObterAusenciasPorFuncionario(int filialId, int funcionarioId, DateTime dataInicial, DateTime dataFinal);
        Task<List<PesoDiarioViewModel>> ObterPesosDiarios(int filialId, DateTime dataInicial, DateTime dataFinal);
        Task<List<NivelAgrupamentoFuncionarioViewModel>> ObterNiveisAgrupamentoPorFilial(int id);
        /// <summary>
        /// Batch operations each take a single input model that carries the whole set.
        /// </summary>
        Task<bool> AtribuirPesosDiarios(AtribuirPesosDiariosInputModel pesosDiarioInputModel);
        Task<bool> AtribuirFuncionariosEmLote(AtribuirFuncionariosEmLoteInputModel funcionarioInputModel);
        Task<bool> DefinirAusenciasFuncionariosEmLote(DefinirAusenciasFuncionariosEmLoteInputModel ausencias);
        Task<GerenteFilialViewModel> DefinirGerente(AdicionadoGerenteInputModel gerenteInputModel);
        Task<bool> RemoverFuncionariosEmLote(RemoverFuncionariosEmLoteInputModel funcionarioInputModel);
        Task<bool> RemoverGerente(RemoverGerenteInputModel gerenteInputModel);
    }
}
