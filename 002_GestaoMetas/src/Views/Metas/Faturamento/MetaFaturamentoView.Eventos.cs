/*
 * Connects the meta configuration form's controls to the view's events and keeps the form's
 * selection state in step with its grids. MapearEventos sends each grid's focus change first to a
 * handler that stores the focused row in a property such as FilialSelecionada, and then to the
 * matching view event, so listeners already see the new selection. Grid tags, context-menu items
 * and accordion elements set DestinoAlteracao and AlterouDetalhe, which record which level, and
 * whether its detail grid, a later change applies to. The Carregar methods bind rows to each grid,
 * preset the selected item and raise the next selection event. ExibirVendasAnteriores fills the
 * sales panel and closes the wait indicator that the ExibirVendasEvent handler opened.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Presenters.Metas;
using GestaoMetas.Views.Relatorios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class MetaFaturamentoView : DevExpress.XtraBars.Ribbon.RibbonForm, IMetaFaturamentoView, IViewBase
    {


        #region Metodos de mapeamento

        /// <summary>
        /// Método responsavel por ligar os eventos do FORM
        /// </summary>
        private void MapearEventos()
        {
            // Changing the year inside the sales panel raises ExibirVendasEvent again with that
            // year, except while a load is in progress (see the handler).
            this.acompanhamentoVendaUserControl.SelecinouAno += AcompanhamentoVendaUserControl_SelecinouAno;
           

            // The view listens to its own event, so every raise, whether from an accordion element
            // or a year change, opens the sales dock panel and starts its wait indicator.
            ExibirVendasEvent += MetaFaturamentoView_ExibirVendasEvent;

            // Button clicks are passed on unchanged to the view's events. The lambdas read the
            // event field at click time, so subscribers added after this mapping still receive the
            // click.
            this.NovaMetaButton.ItemClick += (s, e) => NovaMetaEvent(s, e);

            this.CarregarBarButton.ItemClick += (s, e) => CarregarMetaEvent(s, e);

            this.AdicionarFilialButton.ItemClick += (s, e) => AdicionarFilialEvent(s, e);

            this.AdicionarAgrupamentoButton.ItemClick += (s, e) => AdicionarAgrupamentoProdutoEvent(s, e);

            this.DesvincularAgrupamentoButton.ItemClick += (s, e) => RemoverAgrupamentoProdutoEvent(s, e);

            // Year focus changes go straight to SelecionouAnoEvent; no handler here stores a
            // selected year.
            this.AnosGridView.FocusedRowChanged += (s, e) => SelecionouAnoEvent(s, e);

            // Every ExibirVendas accordion element passes the year currently chosen in the sales
            // panel, not the focused row of its own grid.
            this.ExibirVendasAnoAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);


            // A click runs the focus handler again with null arguments, so clicking the branch
            // that already has focus still refreshes FilialSelecionada. The handler ignores its
            // arguments. The click path does not raise SelecionouFilialEvent.
            this.FiliaisGridView.Click += (s, e) => FiliaisGridView_FocusedRowChanged(s, null);

            // Subscribed before the lambda below: handlers run in subscription order, so
            // FilialSelecionada is already updated when SelecionouFilialEvent fires.
            this.FiliaisGridView.FocusedRowChanged += FiliaisGridView_FocusedRowChanged;

            this.FiliaisGridView.FocusedRowChanged += (s, e) => SelecionouFilialEvent(s, e);

            this.ExibirVendasFilialAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);


            this.MesesGridView.Click += (s, e) => MesesGridView_FocusedRowChanged(s, null);

            // Same order as for branches: MesSelecionado is stored first, then
            // SelecionouMesesEvent is raised.
            this.MesesGridView.FocusedRowChanged += MesesGridView_FocusedRowChanged;

            this.MesesGridView.FocusedRowChanged += (s, e) => SelecionouMesesEvent(s, e);

            this.ExibirVendasMesAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);

            this.PeriodosGridView.Click += (s, e) => PeriodosGridView_FocusedRowChanged(s, null);

            // PeriodoSelecionado is stored before SelecionouPeriodoEvent fires.
            this.PeriodosGridView.FocusedRowChanged += PeriodosGridView_FocusedRowChanged;

            this.PeriodosGridView.FocusedRowChanged += (s, e) => SelecionouPeriodoEvent(s, e);

            this.ExibirVendasPeriodoAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);


            this.FuncionariosGridView.Click += (s, e) => FuncionariosGridView_FocusedRowChanged(s, null);

            // Besides FuncionarioSelecionado, this handler also updates _funcionarioIdAlterado
            // before SelecionouFuncionarioEvent fires.
            this.FuncionariosGridView.FocusedRowChanged += FuncionariosGridView_FocusedRowChanged;

            this.FuncionariosGridView.FocusedRowChanged += (s, e) => SelecionouFuncionarioEvent(s, e);

            this.ExibirVendasFuncionarioAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);


            this.DiasGridView.Click += (s, e) => DiasGridView_FocusedRowChanged(s, null);

            // For days, the stored state also includes _funcionarioIdAlterado and _diaAlterado,
            // both set by DiasGridView_FocusedRowChanged.
            this.DiasGridView.FocusedRowChanged += DiasGridView_FocusedRowChanged;

            this.DiasGridView.FocusedRowChanged += (s, e) => SelecionouDiaEvent(s, e);

            this.ExibirVendasDiaAccordionControlElement.Click += (s, e) => ExibirVendasEvent(s, acompanhamentoVendaUserControl.AnoSelecionado);

            // DefinirDestinoAlteracao binds here to the (object, EventArgs) overload. It is
            // subscribed before the forwarding lambda, so it runs first on each of these menu
            // items.
            this.RedefinirMetaMenuItem.ItemClick += DefinirDestinoAlteracao;

            this.RedefinirMetaMenuItem.ItemClick += (s, e) => RedefinirMetaEvent(s, e);

            this.AlterarValorPeriodoEspecificoMenuItem.ItemClick += DefinirDestinoAlteracao;

            this.AlterarValorPeriodoEspecificoMenuItem.ItemClick += (s, e) => AlterarMetaPeriodoEspecificoClickEvent(s,  e);

            this.AlterarValorMetaMenuItem.ItemClick += DefinirDestinoAlteracao;

            this.AlterarValorMetaMenuItem.ItemClick += (s, e) => AlterarMetaManualmenteClickEvent(s, e);

            this.AlterarValorPeriodoAnoAnteriorMenuItem.ItemClick += DefinirDestinoAlteracao;

            this.AlterarValorPeriodoAnoAnteriorMenuItem.ItemClick += (s, e) => AlterarMetaPeriodoAnoAnteriorClickEvent(s, e);

            this.AlterarValorBaseDesempenhoAnteriorMenuItem.ItemClick += DefinirDestinoAlteracao;

            this.AlterarValorBaseDesempenhoAnteriorMenuItem.ItemClick += (s,e) => AlterarMetaPorDesempenhoClickEvent(s, e);


            // Detail grids only track the focused detail row; they raise no view event of their
            // own.
            this.AnoDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.AnoDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;


            this.FilialDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.FilialDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;


            this.MesDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.MesDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;


            this.PeriodoDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.PeriodoDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;


            this.FuncionarioDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.FuncionarioDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;


            this.DiaDetalhesGridView.Click += (s, e) => SelecionarDetalhe(s, null);

            this.DiaDetalhesGridView.FocusedRowChanged += SelecionarDetalhe;
        }

        
        #endregion

        #region Eventos

        /// <summary>
        /// Método responsavel por chamar o evento quando o usuario alterar o ano das vendas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AcompanhamentoVendaUserControl_SelecinouAno(object sender, EventArgs e)
        {
            // While EmCarregamento is true, year changes raise nothing.
            if (EmCarregamento) return;
            ExibirVendasEvent(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        /// <summary>
        /// Método responsavel por definir o que o detalhamente esta olhando
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelecionarDetalhe(object sender, FocusedRowChangedEventArgs e)
        {
            // Serves both the Click path, where e is null, and focus changes; only the sender grid
            // is used.
            if (!(sender is GridView grid)) return;
            // The focused row of every detail grid is cast to DetalhamentoProjecaoViewModel. With
            // no focused row, GetFocusedRow gives null and DetalhamentoSelecionado is cleared.
            DetalhamentoSelecionado = (DetalhamentoProjecaoViewModel)grid.GetFocusedRow();
        }

        /// <summary>
        /// The int argument is the year. It is not used here; only the panel's visibility and wait
        /// state change.
        /// </summary>
        private void MetaFaturamentoView_ExibirVendasEvent(object sender, int e)
        {
            VendasDockPanel.Visibility = DockVisibility.Visible;
            // ShowAwait is paired with the CloseAwait call in ExibirVendasAnteriores.
            acompanhamentoVendaUserControl.ShowAwait(); 
        }
        #endregion

        #region Atribuicao eventos - Confgurador de meta

        /// <summary>
        /// Método responsavel por definir o destino da alteração
        /// </summary>
        private void DefinirDestinoAlteracao()
        {
           
            // Adds the destination handler to all six accordion elements. Each call adds one more
            // subscription per element, so calling this twice makes the handler run twice per
            // click.
            this.ExibirVendasAnoAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;

            this.ExibirVendasFilialAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;

            this.ExibirVendasMesAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;

            this.ExibirVendasPeriodoAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;

            this.ExibirVendasFuncionarioAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;

            this.ExibirVendasDiaAccordionControlElement.Click += DefinirDestinoExibirVendas_Click;
        }

        /// <summary>
        /// Método responsavel por mapear o evento GridView
        /// </summary>
        private void MapearEventosGridView()
        {
            // Takes the first view of each GridControl returned by MetasPanel.GetChild() and skips
            // the year and branch grids and their detail grids by view name. Double-clicking any
            // of the other grids raises AlterarMetaManualmenteClickEvent.
            foreach (var grid in MetasPanel.GetChild().OfType<GridControl>().Select(s=> s.Views[0]))
            {
                if (grid.Name != "AnosGridView"
                    && grid.Name != "FiliaisGridView" 
                    && grid.Name != "AnoDetalhesGridView"
                    && grid.Name != "FilialDetalhesGridView")
                    grid.DoubleClick += (s, e) => AlterarMetaManualmenteClickEvent(s, e);
            }
        }

        /// <summary>
        /// Método responsavel por mapear o evento GridControl
        /// </summary>
        private void MapearEventosGridControl()
        {
            // The excluded set matches MapearEventosGridView but uses control names instead of
            // view names, so renaming a grid means updating both lists.
            foreach (Control grid in MetasPanel.GetChild().OfType<GridControl>())
            {
                if (grid.Name != "AnosGridControl"
                    && grid.Name != "FiliaisGridControl"
                    && grid.Name != "AnoDetalhesGridControl"
                    && grid.Name != "FilialDetalhesGridControl")
                {
                    // Click records the destination from the grid's Tag; MouseUp opens the context
                    // menu when the right button is released.
                    grid.Click += DefinirDestinoGridControl_Click;
                    grid.MouseUp += MostrarPopUp_MouseUp;
                }
            }
        }
        /// <summary>
        /// Método responsavel por definir o destino quando clicar na opção 'Exbir vendas anteriores'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefinirDestinoExibirVendas_Click(object sender, EventArgs e)
        {
            // The element's Tag must hold a destination name. ConverterDestinoAlteracao turns
            // unknown text into Nenhum, while a missing Tag or a sender that is not an
            // AccordionControlElement throws.
            var tag = (sender as AccordionControlElement).Tag.ToString();
            DestinoAlteracao = ConverterDestinoAlteracao(tag);
        }

        /// <summary>
        /// Método responsavel por preencher o datagrid da modal com as vendas anteriores
        /// </summary>
        /// <param name="vendas"></param>
        /// <param name="filial"></param>
        /// <param name="funcionario"></param>
        /// <param name="inicio"></param>
        /// <param name="termino"></param>
        public void ExibirVendasAnteriores(IEnumerable<VendasAgrupamentoViewModel> vendas, string filial, string funcionario, DateTime inicio, DateTime termino)
        {
            // Fills the panel first and only then closes the wait indicator started by
            // MetaFaturamentoView_ExibirVendasEvent, so the indicator stays up until the data is
            // in place.
            this.acompanhamentoVendaUserControl.AtualizarVendas(vendas, filial, funcionario, inicio, termino);
            acompanhamentoVendaUserControl.CloseAwait();
        }

        /// <summary>
        /// Método responsavel por definir o destino quando clicar no GridControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefinirDestinoGridControl_Click(object sender, EventArgs e)
        {
            var grid = sender as GridControl;

            // Reset first, so an earlier click on a detail grid does not leave AlterouDetalhe set
            // for a normal grid.
            AlterouDetalhe = false;

            var tag = grid.Tag.ToString();

            // Detail tags are matched here regardless of case, and the text after the first '-'
            // becomes the destination: "Detalhamento-X-Y" parses as "X". Such a tag must therefore
            // contain a '-'.
            if (tag.ToLower().Contains("detalhamento"))
            {
                AlterouDetalhe = true;
                tag = tag.Split('-')[1];
            }

            DestinoAlteracao = ConverterDestinoAlteracao(tag);
        }

        /// <summary>
        /// Método responsavel por converter a tag em Destino da alteração
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private DestinoAlteracao ConverterDestinoAlteracao(string tag)
        {
            // This Enum.TryParse call is case-sensitive and also accepts numeric text, so "2" maps
            // to the value 2 even if no member has it. Text that matches no member gives Nenhum.
            if (Enum.TryParse(tag, out DestinoAlteracao destinoAlteracao))
                return destinoAlteracao;

            return DestinoAlteracao.Nenhum;
        }

        /// <summary>
        /// Método responsavel por exibir o menu de contexto quando precionar o botão direito do mouse em um GridControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MostrarPopUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens the menu, and only once a meta is selected
            // (CarregarAno sets MetaSelecionada, for example).
            if (e.Button != MouseButtons.Right) return;
            if (MetaSelecionada == null) return;

            // Each Pode check below sets one item's visibility for the grid under the mouse.
            // AlterarValorMetaMenuItem is not touched and keeps whatever visibility it already
            // has.
            var grid = sender as DevExpress.XtraGrid.GridControl;

            AlterarValorPeriodoEspecificoMenuItem.Visibility = PodeRealizarProjecao(grid) ? BarItemVisibility.Always : BarItemVisibility.Never;

            AlterarValorPeriodoAnoAnteriorMenuItem.Visibility = PodeRealizarProjecaoAnoAnterior(grid) ? BarItemVisibility.Always : BarItemVisibility.Never;

            RedefinirMetaMenuItem.Visibility = PodeRedefirConfiguracoes(grid) ? BarItemVisibility.Always : BarItemVisibility.Never;

            AlterarValorBaseDesempenhoAnteriorMenuItem.Visibility = PodeRealizarProjecaoDesempenhoFuncionario(grid) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // MousePosition is in screen coordinates, which is what ShowPopup takes, so the menu
            // opens at the cursor.
            OpcoesPopupMenu.ShowPopup(MousePosition);
        }
        
        /// <summary>
        /// Hidden on every detail grid (a Tag containing "Detalhamento", checked case-sensitively
        /// here) and on the employee and day grids. The next two checks apply the same three cases.
        /// </summary>
        private bool PodeRealizarProjecaoDesempenhoFuncionario(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid.Tag.ToString().Contains("Detalhamento")) return false;
            if (grid.Name == "FuncionariosGridControl" || grid.Name == "DiasGridControl") return false;
            return true;
        }
        /// <summary>
        /// Same rule as PodeRealizarProjecaoDesempenhoFuncionario, applied to
        /// AlterarValorPeriodoEspecificoMenuItem.
        /// </summary>
        private bool PodeRealizarProjecao(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid.Tag.ToString().Contains("Detalhamento")) return false;

            if (grid.Name == "FuncionariosGridControl" || grid.Name == "DiasGridControl")
                return false;
          
            return true;
        }
        /// <summary>
        /// Same rule again, applied to AlterarValorPeriodoAnoAnteriorMenuItem.
        /// </summary>
        private bool PodeRealizarProjecaoAnoAnterior(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid.Tag.ToString().Contains("Detalhamento")) return false;

            if (grid.Name == "FuncionariosGridControl" || grid.Name == "DiasGridControl" )
                return false;

            return true;
        }

        /// <summary>
        /// Redefining is also hidden on detail grids and on the employee grid. The day grid allows
        /// it unless employee metas are shown per employee and day (FuncionarioDia).
        /// </summary>
        private bool PodeRedefirConfiguracoes(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid.Tag.ToString().Contains("Detalhamento")) return false;

            if (grid.Name == "FuncionariosGridControl") return false;

            if (grid.Name == "DiasGridControl" && FormaDeExibicaoMetaFuncionario == FormaDeExibicaoMetaFuncionario.FuncionarioDia) return false;
            return true;
        }


        /// <summary>
        /// Método responsavel por definir o destino quando clicar no menu de contexto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DefinirDestinoAlteracao(object sender, EventArgs e)
        {

            // Acts only when the sender is a ToolStripMenuItem. For any other sender it returns
            // and leaves DestinoAlteracao and AlterouDetalhe unchanged.
            if (!(sender is ToolStripMenuItem itemMenu)) return;

            // The item's owner is cast to ContextMenuStrip. SourceControl is the control that
            // opened that strip, and its Tag names the destination.
            var src = ((ContextMenuStrip)itemMenu.Owner).SourceControl;

            var tag = src.Tag.ToString();

            AlterouDetalhe = false;
           

            // Same tag rule as DefinirDestinoGridControl_Click: a detail tag sets AlterouDetalhe,
            // and only the text after the first '-' is kept.
            if (tag.ToLower().Contains("detalhamento"))
            {
                AlterouDetalhe = true;
                tag = tag.Split('-')[1];

            }

            // Parses inline with the same result as ConverterDestinoAlteracao: unknown text gives
            // Nenhum.
            if (!Enum.TryParse(tag, out DestinoAlteracao destinoAlteracao))
                DestinoAlteracao = DestinoAlteracao.Nenhum;
            else
                DestinoAlteracao = destinoAlteracao;
        }
       


        /// <summary>
        /// Método responsavel por alterar os objetos do DataSource da MetaSeleciona quando selecionar no GridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiasGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Reads DiasGridView directly rather than the sender, so the Click path with null
            // arguments behaves the same.
            DiaSelecionado = (DiaProjecaoViewModel)DiasGridView.GetFocusedRow();

            if (DiaSelecionado == null)
            {
                // With no focused day, both keys are cleared: 0 for the employee and DateTime(1,
                // 1, 1), which equals DateTime.MinValue, for the day.
                _funcionarioIdAlterado = 0;
                _diaAlterado = new DateTime(1, 1, 1);
            }
            else
            {
                // The day is paired with FuncionarioSelecionado as it stands at this moment; with
                // no employee selected, the id is 0.
                _funcionarioIdAlterado = FuncionarioSelecionado != null ? FuncionarioSelecionado.FuncionarioId : 0;
                _diaAlterado = DiaSelecionado.Dia;
            }
        }

        private void FiliaisGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Null when the grid has no focused row; the same holds for the month and period
            // handlers below.
            FilialSelecionada = (FilialProjecaoViewModel)FiliaisGridView.GetFocusedRow();
        }

        private void MesesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            MesSelecionado = (MesProjecaoViewModel)MesesGridView.GetFocusedRow();
        }

        private void PeriodosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PeriodoSelecionado = (PeriodoProjecaoViewModel)PeriodosGridView.GetFocusedRow();
        }

      
        private void FuncionariosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps _funcionarioIdAlterado in step with the employee grid; _diaAlterado is left as
            // it was.
            FuncionarioSelecionado = (FuncionarioProjecaoViewModel)FuncionariosGridView.GetFocusedRow();

            if (FuncionarioSelecionado == null)
            {
                _funcionarioIdAlterado = 0;
            }
            else
            {
                _funcionarioIdAlterado = FuncionarioSelecionado != null ? FuncionarioSelecionado.FuncionarioId : 0;
            }
        }
        #endregion
        /// <summary>
        /// Método responsavel por carregar o datagrid que contem os Anos
        /// </summary>
        /// <param name="metas"></param>
        public void CarregarAno(IEnumerable<MetaFaturamentoProjecaoViewModel> metas)
        {
            Metas = metas;
            AnosGridControl.DataSource = Metas;
            // RefreshDataSource makes the grid reread the rows from the newly assigned source.
            AnosGridControl.RefreshDataSource();

            // The first meta becomes the selection. An empty list leaves MetaSelecionada null, and
            // then MostrarPopUp_MouseUp opens no menu.
            MetaSelecionada = metas.FirstOrDefault();
            // The sales panel starts one year before the first meta: a meta for year N sets
            // AnoSelecionado to N - 1. The list must not be empty, because FirstOrDefault would
            // return null here.
            acompanhamentoVendaUserControl.AnoSelecionado = Metas.FirstOrDefault().Ano - 1;
        }

        /// <summary>
        /// Método responsavel por carregar o detalhes de ano
        /// </summary>
        /// <param name="detalhes"></param>
        public void CarregarDetalhesAno(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            // Detail grids are only bound and refreshed; SelecionarDetalhe tracks which detail row
            // has focus.
            AnoDetalhesGridControl.DataSource = detalhes;
            AnoDetalhesGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Método responsavel por carregar o datagrid que contem as Filiais
        /// </summary>
        /// <param name="metas"></param>
        public void CarregarFiliais(IEnumerable<FilialProjecaoViewModel> metas)
        {
            FiliaisGridControl.DataSource = metas;
            FiliaisGridControl.RefreshDataSource();

            // Presets the first branch, so a selection exists before the user clicks.
            FilialSelecionada = metas.FirstOrDefault();
            // Raises SelecionouFilialEvent only when row 0 exists, that is, when the grid has at
            // least one row. Sender and args are null, so listeners must not rely on them.
            if (FiliaisGridView.IsValidRowHandle(0))
            {
                SelecionouFilialEvent(null, null);
            }
        }

        /// <summary>
        /// Método responsavel por carregar os detalhes da Filial
        /// </summary>
        /// <param name="detalhes"></param>
        public void CarregarDetalhesFilial(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            FilialDetalhesGridControl.DataSource = detalhes;
            FilialDetalhesGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Método responsavel por carregar o datagrid que contem os Meses
        /// </summary>
        /// <param name="metas"></param>
        public void CarregarMeses(IEnumerable<MesProjecaoViewModel> metas)
        {
            MesesGridControl.DataSource = metas;
            MesesGridControl.RefreshDataSource();

            MesSelecionado = metas.FirstOrDefault();
            // Same guard as for branches: the month event fires only when the grid has a row.
            if (MesesGridView.IsValidRowHandle(0))
            {
                SelecionouMesesEvent(null, null);
            }
        }

        /// <summary>
        /// Método responsavel por carregar o detalhes de Mes
        /// </summary>
        /// <param name="detalhes"></param>
        public void CarregarDetalhesMes(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            MesDetalhesGridControl.DataSource = detalhes;
            MesDetalhesGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Método responsavel por carregar o datagrid que contem os periodos
        /// </summary>
        /// <param name="metas"></param>
        public void CarregarPeriodos(IEnumerable<PeriodoProjecaoViewModel> metas)
        {
            PeriodosGridControl.DataSource = metas;
            PeriodosGridControl.RefreshDataSource();

            // Unlike branches and months, the period event fires even for an empty list, and
            // PeriodoSelecionado is then null.
            PeriodoSelecionado = metas.FirstOrDefault();
            SelecionouPeriodoEvent(null, null);
        }

        /// <summary>
        /// Método responsavel por carregar os detalhes de periodo
        /// </summary>
        /// <param name="detalhes"></param>
        public void CarregarDetalhesPeriodo(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            PeriodoDetalhesGridControl.DataSource = detalhes;
            PeriodoDetalhesGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Método responsavel por carregar o datagrid que contem os funcionarios.
        /// </summary>
        /// <param name="metas"></param>
        public void CarregarFuncionarios(IEnumerable<FuncionarioProjecaoViewModel> metas)
        {
            FuncionariosGridControl.DataSource = metas;
            FuncionariosGridControl.RefreshDataSource();
            // Clearing any user sort puts the rows back in the order of the given list before an
            // employee row is chosen.
            FuncionariosGridView.ClearSorting();
            
            SelecionarFuncionarioGrid();
            // Fires after SelecionarFuncionarioGrid, with null sender and args, even when the list
            // is empty.
            SelecionouFuncionarioEvent(null, null);
        }

        /// <summary>
        /// Método responsavel por carregar os detalhes de Funcionario
        /// </summary>
        /// <param name="detalhes"></param>
        public void CarregarDetalhesFuncionario(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            FuncionarioDetalhesGridControl.DataSource = detalhes;
            FuncionarioDetalhesGridControl.RefreshDataSource();
        }
        
    }
}
