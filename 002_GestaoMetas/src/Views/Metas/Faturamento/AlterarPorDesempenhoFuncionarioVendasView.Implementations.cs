/*
 * Maps the dialog's properties onto its controls. The two dates and the absence flag read and
 * write the date editors and the check box directly. The two lists are plain properties that the
 * grid-loading methods assign and bind. The selected items unwrap the focused row of each grid.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;

namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class AlterarPorDesempenhoFuncionarioVendasView : IAlterarPorDesempenhoFuncionarioVendasView
    {
        #region Propertys
        public System.DateTime DataInicial
        {
            get => InicioDateEdit.DateTime;
            set => InicioDateEdit.DateTime = value;
        }
        public System.DateTime DataFinal
        {
            get => TerminoDateEdit.DateTime;
            set => TerminoDateEdit.DateTime = value;
        }

        public bool DesconsiderarAusencias
        {
            get => DesconsiderarAusenciasCheckBox.Checked;
            set => DesconsiderarAusenciasCheckBox.Checked = value;
        }

        public List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>> AgrupamentoProdutos { get; set; }
        /// <summary>
        /// Null when no row is focused or the focused row is not a wrapped agrupamento; otherwise
        /// the wrapped Registro of that row.
        /// </summary>
        public ProjecaoMetaAgrupamentoViewModel AgrupamentoProdutoSelecionado =>
            AgrupamentosGridView?.GetFocusedRow() is Selecionavel<ProjecaoMetaAgrupamentoViewModel> select
                ? select.Registro ?? null : null;

        public List<Selecionavel<ValorVendaFuncionarioViewModel>> Funcionarios { get; set; }
        public ValorVendaFuncionarioViewModel FuncionarioSelecionado =>
            ((Selecionavel<ValorVendaFuncionarioViewModel>)FuncionarioGridView.GetFocusedRow()).Registro ?? null;

        #endregion
    }
}
