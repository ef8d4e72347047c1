/*
 * Contract for selecting generic records, single or multiple, with a title. The records come
 * either from a table described by its columns, limit and SQL filter, or from a list loaded
 * earlier.
 */
using System.Collections.Generic;
using GestaoMetas.Models.Genericos;

namespace GestaoMetas.Services.Genericos
{
    public interface ISelecaoRegistrosService
    {
        string Titulo { get; set; }

        /// <summary>
        /// The shortest overload takes no multiSelect or titulo argument.
        /// </summary>
        IEnumerable<RegistroGenericoViewModel> ObterRegistros(string tabela, string campoId, string campoDescricao,
            int limiteRegistros, string filtroSql);

        IEnumerable<RegistroGenericoViewModel> ObterRegistros(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql, bool multiSelect, string titulo = null);
        IEnumerable<RegistroGenericoViewModel> ObterRegistros(bool multiSelect, string titulo = null);
        /// <summary>
        /// InformarJaSelecionados and CarregarRegistros both return ISelecaoRegistrosService, so
        /// calls can be chained, for example CarregarRegistros(lista).ObterRegistros(true).
        /// </summary>
        ISelecaoRegistrosService InformarJaSelecionados(IEnumerable<RegistroGenericoViewModel> registros);
        ISelecaoRegistrosService CarregarRegistros(IEnumerable<RegistroGenericoViewModel> registros);
    }
}
