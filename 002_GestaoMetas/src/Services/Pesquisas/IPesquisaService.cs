/*
 * Generic contract for a search source: callers set Query, read the TResult records it yields, and
 * report the chosen ids back.
 */
using System.Collections.Generic;

namespace GestaoMetas.Services.Pesquisas
{
    public interface IPesquisaService<TQuery, TResult>
    {
        TQuery Query { get; set; }

        IEnumerable<TResult> ObterRegistros();

        void InformarIdsSelecionados(IEnumerable<int> ids);

        bool MultiSelect { get; set; }
    }
}
