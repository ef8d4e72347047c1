/*
 * Edits the per-day weights of one branch over a chosen date range. CarregarFilial must set the
 * branch first; until then, loading returns early. Opening the form resets both dates to today,
 * and both opening and changing the period fetch the stored weights, one row per day with weight 1
 * where the server has none. Saving validates the grid, sends the weights and keeps a copy in
 * _pesosSalvos, which the closing handler compares with the grid to decide whether to warn.
 */
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Parametrizacao.Filiais
{
    public class PesosDiariosPresenter : IPresenter
    {
        private readonly IPesosDiariosView _view;
        private readonly IFilialService _filialService;
        private readonly INotificacaoService _notificacaoService;
        
        /// <summary>
        /// Set only by CarregarFilial and null before that call.
        /// </summary>
        private FilialViewModel _filial;
        /// <summary>
        /// The weights last saved successfully; null from each opening of the form until a save
        /// succeeds.
        /// </summary>
        private List<PesoDiarioInputModel> _pesosSalvos;

        public string Titulo { get => _view.Text; set => _view.Text = value; }

        public IViewBase View => _view;

        public PesosDiariosPresenter(IPesosDiariosView view,
                                          IFilialService filialService,
                                          INotificacaoService notificacaoService)
        {
            _view = view;
            _filialService = filialService;
            _notificacaoService = notificacaoService;
            // Both dates start at today, giving a one-day period.
            _view.DataInicial = DateTime.Now;
            _view.DataFinal = DateTime.Now;

            MapearEventos();
            
        }

        private void MapearEventos()
        {
            _view.PeriodoAlteradoEvent += View_PeriodoAlteradoEvent;            
            _view.AbrindoFormularioEvent += View_AbrindoFormularioEvent;
            _view.FechandoFormularioEvent += View_FechandoFormularioEvent;
            // The handler returns a Task, so it is wrapped in an async lambda. The event raiser
            // still does not wait for it to finish.
            _view.DefinirPesosDiariosEvent += async (s, e) => await View_DefinirPesosDiariosEvent(s, e);
        }

        private async System.Threading.Tasks.Task View_DefinirPesosDiariosEvent(object sender, EventArgs e)
        {
            // The negative check runs before the empty check, and zero is accepted as a weight.
            if (_view.PesosDiarios.Any(c => c.Peso < 0))
            {
                _notificacaoService.ShowWarning("O peso deve ter um valor positivo", "Gestão de Metas");
                return;
            }
            if (!_view.PesosDiarios.Any())
            {
                _notificacaoService.ShowWarning("É necessário inserir pelo menos 1 peso diário", "Gestão de Metas");
                return;
            }

            var input = new AtribuirPesosDiariosInputModel();
            // Only Dia and Peso of each grid row are sent.
            input.PesosDiarios = _view.PesosDiarios.Select(p => new PesoDiarioInputModel() { Dia = p.Dia, Peso = p.Peso }).ToList();
            input.FilialId = _filial.Id;
            var retorno = await _filialService.AtribuirPesosDiarios(input);
            // On a false result nothing is shown, and _pesosSalvos keeps its earlier value.
            if (!retorno)
                return;

            // Stored so the closing handler compares the grid against exactly what was just sent.
            _pesosSalvos = input.PesosDiarios;
            _notificacaoService.ShowInformation("Alterações de pesos diários realizadas com sucesso.", "Gestão de Metas");
        }

        private void View_AbrindoFormularioEvent(object sender, EventArgs e)
        {
            // Cleared so that a save from an earlier opening cannot silence the unsaved-changes
            // warning.
            _pesosSalvos = null;
            _view.DataInicial = DateTime.Now;
            _view.DataFinal = DateTime.Now;
            CarregarPesosDiariosDaApi();
        }

        private void View_FechandoFormularioEvent(object sender, EventArgs e)
        {
            // The prompt appears only when the view reports a change and the grid differs from the
            // last save. Before any save, _pesosSalvos is null, so every reported change prompts.
            if (!_view.RegistroFoiAlterado
                || PesosIguaisAosSalvos())
                return;
            
            var dr = 
                _notificacaoService.ShowQuestion("Os pesos não foram aplicados! Deseja fechar a janela sem salvar as alterações?", 
                                                 "Gestão de Metas", 
                                                 MessageBoxButtons.YesNo);

            if (dr == DialogResult.No)
                ((FormClosingEventArgs)e).Cancel = true;                        
        }

        private bool PesosIguaisAosSalvos()
        {
            // Compares (Dia, Peso) pairs in order. The same days with one weight changed from 1 to
            // 2 count as different, and so does the same content in another order.
            return _pesosSalvos != null
                   && _view.PesosDiarios.Select(p => (p.Dia, p.Peso)).SequenceEqual(_pesosSalvos.Select(p => (p.Dia, p.Peso)));
        }

        private void View_PeriodoAlteradoEvent(object sender, EventArgs e)
        {
            CarregarPesosDiariosDaApi();            
        }

        public void CarregarFilial(FilialViewModel filialViewModel)
        {
            _filial = filialViewModel;
            _view.CarregarRegistro(_filial);
        }

        private async void CarregarPesosDiariosDaApi()
        {
            if (_filial == null)
                return;

            // Time parts are dropped so the days built below are whole dates.
            var dataInicial = _view.DataInicial.Date;
            var dataFinal = _view.DataFinal.Date;

            var pesosDiarios = await _filialService.ObterPesosDiarios(_filial.Id, dataInicial, dataFinal);
            if (pesosDiarios == null)
            {
                _notificacaoService.ShowWarning("Não foi possível carregar os pesos diários do servidor", "Gestão de Metas");
                return;
            }

            var diasPeriodo = dataInicial.DiasPeriodo(dataFinal);
            var pesosParaExibir = new List<PesoDiarioViewModel>(diasPeriodo.Count());
            foreach (var dia in diasPeriodo)
            {
                var pesoDiario = new PesoDiarioViewModel() { Id = 0,
                                                             Dia = dia,
                                                             DiaSemana = dia.DayOfWeek.ParaPtBr(),                                                             
                                                             Peso = 1,
                                                            };
                // Each day takes the server's weight for an equal Dia, or 1 if there is none. For
                // example, a server result holding only the third day with 2.5 shows 2.5 there and
                // 1 on every other day.
                pesoDiario.Peso = pesosDiarios.FirstOrDefault(a => a.Dia == pesoDiario.Dia)?.Peso ?? 1;
                pesosParaExibir.Add(pesoDiario);
            }
            _view.CarregarPesosDiarios(pesosParaExibir);
        }
    }
}
