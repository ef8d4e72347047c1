/*
 * Runs a modal dialog in which the user loads sales totals grouped by product grouping for a date
 * range, adjusts each group's target value or growth percentage, and picks which groups to keep.
 * ProjetarMetasAgrupamento stores the target period, filial and ids in fields, sets the view's
 * dates, shows the dialog and returns the picked rows. While the dialog is open, view events call
 * back into the presenter. Loading queries the sales service and, unless dates are locked, scales
 * the totals to the target period's length. Editing a value recomputes the percentage, and editing
 * a percentage recomputes the value.
 */
using DevExpress.XtraGrid.Views.Base;

using GestaoMetas.Models;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Faturamento;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    public class ProjecaoMetaPresenter : IPresenter
    {
        private readonly IVendasService _vendasService;
        private readonly IProjecaoMetaView _view;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// These fields are written by ProjetarMetasAgrupamento before the dialog opens and read
        /// later by ObterVendas.
        /// </summary>
        private DateTime _dataInicialPeriodo;
        private DateTime _dataFinalPeriodo;
        private int _filialId;
        private int _metaFaturamentoId;
        private bool _travarAlteracaoDatas;
        private IEnumerable<int> _periodosIds;

        public IViewBase View => _view;

        public string Titulo
        {
            get { return _view.Text; }
            set { _view.Text = value; }
        }

        public ProjecaoMetaPresenter(IProjecaoMetaView view, IVendasService vendasService, INotificacaoService notificacaoService)
        {
            _view = view;
            _view.ObterVendasEvent += ObterVendasEvent;
            _view.AlterouPercentualEvent += AlterouPercentualEvent;
            _view.AlterouValorMetaEvent += AlterouValorMetaEvent;
            _view.SalvarClickEvent += SalvarClickEvent;
            _vendasService = vendasService;
            _notificacaoService = notificacaoService;
        }

        private void SalvarClickEvent(object sender, EventArgs e)
        {
            // Saving closes the dialog with OK only when at least one row is selected.
            if (_view.Projecoes.Where(c => c.Selecionado).Any() == false)
            {
                _notificacaoService.ShowInformation("Nenhum agrupamento foi selecionado", "Gestão de Metas");
                return;
            }

            _view.DialogResult = DialogResult.OK;
            _view.Close();
        }

        private void AlterouValorMetaEvent(object sender, EventArgs e)
        {
            // With zero sales, any percentage would divide by zero, so the row is left unchanged.
            if (_view.ProjecaoSelecionada.ValorVenda.Equals(decimal.Zero))
            {
                return;
            }

            // If parsing fails, novoValor stays 0, which yields -100%. Example: sales 200 and a
            // new target of 250 give (250-200)*100/200 = 25.
            decimal.TryParse(((CellValueChangedEventArgs)e).Value.ToString(), out decimal novoValor);
            _view.ProjecaoSelecionada.CrescimentoPercentual = ((novoValor - _view.ProjecaoSelecionada.ValorVenda) * 100) / _view.ProjecaoSelecionada.ValorVenda;
        }

        private void AlterouPercentualEvent(object sender, EventArgs e)
        {
            if (_view.ProjecaoSelecionada.ValorVenda.Equals(decimal.Zero))
            {
                return;
            }

            decimal.TryParse(((CellValueChangedEventArgs)e).Value.ToString(), out decimal novoValor);
            // Example: sales 200 at 25% gives 200 + (200/100)*25 = 250.
            _view.ProjecaoSelecionada.ValorMeta = _view.ProjecaoSelecionada.ValorVenda + ((_view.ProjecaoSelecionada.ValorVenda / 100) * novoValor);
        }

        /// <summary>
        /// Exceptions from loading are swallowed, so the grid keeps its previous rows, and the
        /// loading panel is still hidden afterwards.
        /// </summary>
        private async void ObterVendasEvent(object sender, EventArgs e)
        {
            _view.ShowLoadingPanel();
            try
            {
                var vendas = await ObterVendas();
                _view.CarregarVendas(vendas);
            }
            catch (Exception)
            {
            }
            _view.HideLoadingPanel();
        }

        private async Task<IEnumerable<Selecionavel<ProjecaoMetaViewModel>>> ObterVendas()
        {
            // Service rows are grouped by AgrupamentoProdutoId and their Valor is summed. Each row
            // starts unselected, with the target equal to sales and 0% growth.
            var projecoes = (await _vendasService.ObterVendasAgrupamentoPorPeriodoMeta(_metaFaturamentoId, _filialId, 0, _view.DataInicial, _view.DataTermino, _periodosIds, _view.ConsiderarFuncionariosMeta, 0))
                   .GroupBy(g => g.AgrupamentoProdutoId)
                   .Select(s => new Selecionavel<ProjecaoMetaViewModel>
                   {
                       Selecionado = false,
                       Registro = new ProjecaoMetaViewModel
                       {
                           AgrupamentoProduto = s.First().AgrupamentoProduto,
                           AgrupamentoProdutoId = s.First().AgrupamentoProdutoId,
                           CrescimentoPercentual = 0.0M,
                           ValorMeta = s.Sum(v => v.Valor),
                           ValorVenda = s.Sum(v => v.Valor)
                       }
                   })
                   .ToList();

            // When dates are locked, the range already equals the target period, so no scaling is
            // applied.
            if (_travarAlteracaoDatas)
            {
                return projecoes;
            }

            // Both ranges count their days inclusively. Example: a 30-day target period, a 10-day
            // chosen range and 1000 in sales give a daily value of 100.00 and a projection of
            // 3000.
            var diasPeriodoMeta = (_dataFinalPeriodo - _dataInicialPeriodo).Days + 1;
            var diasPeriodoPersonalizado = ((_view.DataTermino.Date - _view.DataInicial.Date).Days) + 1;

            foreach (var projecao in projecoes)
            {

                // The daily value is rounded to cents before it is multiplied, so the projection
                // can differ slightly from an exact proportion.
                var diaria = Math.Round(projecao.Registro.ValorVenda / diasPeriodoPersonalizado, 2);

                projecao.Registro.ValorVenda = (diaria * diasPeriodoMeta);
                projecao.Registro.ValorMeta = projecao.Registro.ValorVenda;
            }

            return projecoes;
        }

        public IEnumerable<ProjecaoMetaViewModel> ProjetarMetasAgrupamento(int metaFaturamentoId, int filialId, DateTime dataInicial, DateTime dataFinal, bool travarAlteracaoDatas, IEnumerable<int> periodosIds)
        {
            _dataInicialPeriodo = dataInicial;
            _dataFinalPeriodo = dataFinal;
            _filialId = filialId;
            _metaFaturamentoId = metaFaturamentoId;
            _periodosIds = periodosIds;
            // Unlocking first keeps a lock from an earlier call from carrying over. The lock is
            // reapplied only when it is requested.
            _view.DestravarSelecaoData();

            _travarAlteracaoDatas = travarAlteracaoDatas;
            if (travarAlteracaoDatas)
            {
                _view.DataTermino = dataFinal;
                _view.DataInicial = dataInicial;
                _view.TravarSelecaoData();
            }
            else
            {
                // When unlocked, both dates start at the current date and time for the user to
                // change.
                _view.DataTermino = DateTime.Now;
                _view.DataInicial = DateTime.Now;
            }

            // Clearing the grid keeps rows from an earlier dialog from showing.
            _view.Projecoes = new List<Selecionavel<ProjecaoMetaViewModel>>();
            _view.CarregarVendas(_view.Projecoes);

            // A cancelled dialog returns an empty list. Otherwise the selected records are
            // returned as a deferred query over _view.Projecoes.
            if (((IViewDialogBase)_view).ShowDialog() == DialogResult.Cancel || _view.Projecoes is null)
            {
                return new List<ProjecaoMetaViewModel>();
            }

            return _view.Projecoes
             .Where(p => p.Selecionado)
             .Select(r => r.Registro);
        }
    }
}
