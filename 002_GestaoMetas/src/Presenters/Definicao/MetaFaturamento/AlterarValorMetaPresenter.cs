/*
 * Presents a dialog for changing a single value either directly or as a percent change, with each
 * field updated when the other is edited. AlteraValor seeds both values with the current one and
 * the percent with 0, enables the percent field only for a positive current value, and returns the
 * new value and percent, or (-1, -1) unless the dialog ends with OK.
 */
using System;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Faturamento;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    public class AlterarValorMetaPresenter : IPresenter
    {
        private readonly IAlterarValorMetaView _view;

        public AlterarValorMetaPresenter(IAlterarValorMetaView view)
        {
            _view = view;

            _view.SalvarEvent += SalvarEvent;
            _view.CancelarEvent += CancelarEvent;
            _view.AlterouPercentualEvent += AlterouPercentualEvent;
            _view.AlterouValorEvent += AlterouValorEvent;
        }

        /// <summary>
        /// Derives the percent from the new value, so 100 changed to 120 gives 20. It is skipped
        /// when the current value is not positive, which would make it a divisor of zero.
        /// </summary>
        private void AlterouValorEvent(object sender, EventArgs e)
        {
            if (_view.ValorAtual > 0m)
            {
                _view.Percentual = ((_view.ValorNovo - _view.ValorAtual) * 100) / _view.ValorAtual;
            }
        }

        private void AlterouPercentualEvent(object sender, EventArgs e)
        {
            if (_view.Percentual == 0m && _view.ValorAtual > 0m)
            {
                _view.ValorNovo = 0m;
            }

            // Derives the new value from the percent: 100 at 20 gives 120.
            _view.ValorNovo = _view.ValorAtual + ((_view.ValorAtual / 100) * _view.Percentual);
        }

        private void CancelarEvent(object sender, EventArgs e)
        {
            _view.Cancelar();
        }

        private void SalvarEvent(object sender, EventArgs e)
        {
            _view.Salvar();
        }

        public string Titulo { get; set; }

        public IViewBase View => _view;

        public (decimal valor, decimal percentual) AlteraValor(decimal valorAtual)
        {
            _view.ValorAtual = valorAtual;
            _view.ValorNovo = valorAtual;
            _view.Percentual = 0m;
            _view.PermiteAlterarPercentual = valorAtual > 0;

            var result = _view.ShowDialog();

            // Any result other than OK, including closing the window, yields the (-1, -1) pair.
            if (result != System.Windows.Forms.DialogResult.OK)
                return (-1, -1);

            return (_view.ValorNovo, _view.Percentual);
        }
    }
}
