/*
 * Contract for a generic record lookup. Configurar takes the table, the id and description
 * columns, a record limit and an SQL filter text. Buscar and BuscarPorId receive no table or
 * column, only search text or an id, a filter and, for Buscar, a page, so they depend on what
 * Configurar was given.
 */
using System.Threading.Tasks;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Genericos;

namespace GestaoMetas.Services.Genericos
{
    public interface IConsultaRegistroService
    {
        void Configurar(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql);
        Task<SearchResultsViewModel<RegistroGenericoViewModel>> Buscar(string texto, string filtro, int pagina);
        Task<SearchResultsViewModel<RegistroGenericoViewModel>> BuscarPorId(string id, string filtro);
    }
}
