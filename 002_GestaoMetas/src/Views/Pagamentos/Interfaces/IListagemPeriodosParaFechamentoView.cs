/*
 * Declares a dialog that lists goal periods for closing. Callers set the date range, goal type and
 * filters. The view raises BuscarPeriodosClickEvent. Callers then fill the grid with wrapped
 * period rows and read back the chosen periods.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Pagamentos;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IListagemPeriodosParaFechamentoView : IViewDialogBase
    {
        DateTime PeriodoInicio { get; set; }
        DateTime PeriodoTermino { get; set; }

        TipoMetaFechamento TipoMeta { get; set; }

        bool ListarSomenteFechados { get; set; }
        bool MultiSelect { get; set; }

        IList<Selecionavel<MetaFaturamentoPeriodoViewModel>> Periodos { get; set; }
        /// <summary>
        /// Returns bare period view models, whereas the Periodos property and CarragarGrid use the
        /// Selecionavel wrapper.
        /// </summary>
        IEnumerable<MetaFaturamentoPeriodoViewModel> ObterPeriodosSelecionados();

        event EventHandler BuscarPeriodosClickEvent;

        void LimparGrid();
        void CarragarGrid(IList<Selecionavel<MetaFaturamentoPeriodoViewModel>> registros);
    }
}
