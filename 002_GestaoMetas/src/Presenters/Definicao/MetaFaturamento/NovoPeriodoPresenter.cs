/*
 * Shows the period dialog pre-filled with a suggested range and its dates limited to the goal's
 * year. It returns the confirmed range together with the replicate flag. Cancelling or entering an
 * invalid range yields an empty NovoPeriodoViewModel, which the caller treats as no period.
 */
using GestaoMetas.Models;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Faturamento;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    public class NovoPeriodoPresenter : IPresenter
    {
        private readonly INovoPeridoViewModel _view;
        private readonly INotificacaoService _notificacaoService;
        public IViewBase View => _view;
        public NovoPeriodoPresenter(INovoPeridoViewModel view,
            INotificacaoService notificacaoService)
        {
            _view = view;
            _notificacaoService = notificacaoService;
        }

        public string Titulo
        {
            get => _view.Text; set => _view.Text = value;
        }

        public NovoPeriodoViewModel ObterPeriodo(int anoReferencia, DateTime inicio, DateTime termino)
        {
            _view.BloquearDatasPorAnoDeReferencia(anoReferencia);
            _view.Inicio = inicio;
            _view.Termino = termino;
            if (_view.ShowDialog() != DialogResult.OK)
            {
                return new NovoPeriodoViewModel();
            }

            // Equal start and end dates pass and give a one-day period; only a start after the end
            // is rejected.
            if (_view.Inicio > _view.Termino)
            {
                _notificacaoService.ShowWarning("A data inícial do periodo não pode maior que o termino. ", "Adicionar período");
                return new NovoPeriodoViewModel();
            }
            // Only the end date's year is compared with the goal year.
            if (_view.Termino.Date.Year != anoReferencia)
            {
                _notificacaoService.ShowWarning("O ano do periodo deve ser o mesmo configurado para a meta. ", "Adicionar período");
                return new NovoPeriodoViewModel();
            }

            return new NovoPeriodoViewModel { Replicar = _view.ReplicarIntervalo, Periodo = new PeriodoViewModel { Inicio = _view.Inicio, Termino = _view.Termino } };
        }
    }
}
