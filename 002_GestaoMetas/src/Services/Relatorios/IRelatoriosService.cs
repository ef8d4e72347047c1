/*
 * Declares one awaitable report query that takes an ObterRelatoriosInputModel filter and yields
 * RelatorioVendaFuncionarioViewModel rows.
 */
using GestaoMetas.Models.Relatorios;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Relatorios
{
    public interface IRelatoriosService
    {
        Task<IEnumerable<RelatorioVendaFuncionarioViewModel>> ObterRelatorioVendaFuncionarioAgrupamento(ObterRelatoriosInputModel filtro);
    }
}
