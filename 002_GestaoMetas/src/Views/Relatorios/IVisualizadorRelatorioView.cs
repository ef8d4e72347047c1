/*
 * Declares the report viewer. It raises report-change and filter events, exposes the selected
 * report name, loads a DevExpress IDocumentSource and toggles the wait indicator.
 */
using DevExpress.XtraPrinting;
using System;

namespace GestaoMetas.Views.Relatorios
{
    public interface IVisualizadorRelatorioView : IViewDialogBase
    {
        event EventHandler AlterouRelatorio;
        event EventHandler FiltrosBarButtonItemClickEvent;

        string RelatorioSelecionado { get; }

        void CarregarRelatorio(IDocumentSource relatorio);
        void ShowAwait();
        void CloseAwait();
    }
}
