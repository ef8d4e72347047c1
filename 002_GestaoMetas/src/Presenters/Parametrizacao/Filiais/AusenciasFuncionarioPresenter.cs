/*
 * Lets the user set an absence status for each day of a period for a branch's employees and save
 * the result in bulk. CarregarFilial must run first because every handler reads _filial. Changing
 * the period builds one day entry per date for the chosen employee, and the batch combo copies one
 * status to every listed day. Saving sends each day not marked DEFINIR for each selected employee
 * through IFilialService. After a successful save the days are reset and the current employee's
 * stored absences are reloaded.
 */
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Parametrizacao.Filial.Ausencias;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Presenters.Parametrizacao.Filiais
{
    public class AusenciasFuncionarioPresenter : IPresenter
    {
        private readonly IAusenciasFuncionarioView _view;
        private readonly INotificacaoService _notificacaoService;
        private Models.FilialViewModel _filial;
        /// <summary>
        /// Day entries built by View_AlterouPeriodoEvent. DefinirAusenciasEvent reads this list, so
        /// a period must be chosen before saving.
        /// </summary>
        private IEnumerable<AusenciaPeriodoViewModel> _ausenciasListadas;
        private readonly IFilialService _filialService;
        public string Titulo
        {
            get => _view.Text;
            set => _view.Text = value;
        }

        public IViewBase View => _view;

        public AusenciasFuncionarioPresenter(IAusenciasFuncionarioView view,
            IFilialService filialService,
            INotificacaoService notificacaoService)
        {
            _view = view;
            _notificacaoService = notificacaoService;
            _filialService = filialService;
            MapearEventos();
        }

        private void MapearEventos()
        {
            // The async handlers are wrapped in lambdas so they fit the view's void-returning
            // events; the view never gets the Task.
            _view.SelecionouFuncionarioEvent += async (s, e) => await SelecionouFuncionarioEvent(s, e);
            _view.AlterouPeriodoEvent += View_AlterouPeriodoEvent;
            _view.DefinirAusenciasEvent += async (s, e) => await DefinirAusenciasEvent(s, e);
            _view.DefinirAusenciaEmLoteEvent += DefinirAusenciaEmLoteEvent;
        }

        /// <summary>
        /// Copies the status chosen in the batch combo to every listed day, then sets the combo
        /// back to DEFINIR. It does nothing while the combo's current EditValue is DEFINIR. The new
        /// status comes from ChangingEventArgs, so sender must be a ComboBoxEdit and e a
        /// ChangingEventArgs, or the casts throw.
        /// </summary>
        private void DefinirAusenciaEmLoteEvent(object sender, EventArgs e)
        {
            var control = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            if (control.EditValue.ToString() == "DEFINIR")
                return;

            var eventArgs = (DevExpress.XtraEditors.Controls.ChangingEventArgs)e;
            foreach (var item in _view.ObterAusenciasPeriodos())
                item.Status = eventArgs.NewValue.ToString();
            control.EditValue = "DEFINIR";
            _view.RefreshDataSource();
        }

        /// <summary>
        /// Uses _filial.Id, so CarregarFilial must have run. A null service result becomes an empty
        /// list, so the caller always gets a list.
        /// </summary>
        private async Task<List<AusenciaFuncionarioViewModel>> ObterAusenciasFuncionario(int funcionarioId,
            DateTime dataInicial, DateTime dataFinal)
        {
            var ausencias = await _filialService.ObterAusenciasPorFuncionario(_filial.Id, funcionarioId,
                dataInicial, dataFinal);

            if (ausencias == null)
                return new List<AusenciaFuncionarioViewModel>();

            return ausencias;
        }

        /// <summary>
        /// Builds one input for each selected employee and each day whose status is not DEFINIR.
        /// For example, 2 selected employees and 3 marked days send 6 inputs. Ausente is true only
        /// for AUSENTE, and only the Date part of the day is kept.
        /// </summary>
        private async Task DefinirAusenciasEvent(object sender, EventArgs e)
        {
            var funcionariosSelecionados = _filial.Funcionarios.Where(f => f.Selecionado);
            var model = new DefinirAusenciasFuncionariosEmLoteInputModel { FilialId = _filial.Id };
            if (!funcionariosSelecionados.Any())
            {
                _notificacaoService.ShowInformation("Selecione ao menos um funcionário para definir as ausências. ",
                    "Gestão de Metas");
                return;
            }

            // Deferred query: after the save, the loop below sets these days back to DEFINIR, so
            // enumerating the query again would yield nothing.
            var ausenciasSelecionadas = _ausenciasListadas.Where(a => a.Status != "DEFINIR");
            if (!ausenciasSelecionadas.Any())
            {
                _notificacaoService.ShowInformation("Não foi definido nenhuma ausência no periodo selecionado",
                    "Gestão de Metas");
                return;
            }

            foreach (FuncionarioFilialViewModel funcionario in funcionariosSelecionados)
            {
                var inputsAusencias = ausenciasSelecionadas.Select(s => new AusenciaFuncionarioInputModel
                {
                    Ausente = s.Status == "AUSENTE",
                    DataAusencia = s.Dia.Date,
                    FuncionarioId = funcionario.Id
                });
                model.AusenciasFuncionarios.AddRange(inputsAusencias);
            }

            // On a false result no message is shown here and the marked days keep their status.
            var resultado = await _filialService.DefinirAusenciasFuncionariosEmLote(model);
            if (!resultado)
                return;
            _notificacaoService.ShowInformation("Ausências definidas com sucesso. ", "Ausências de funcionário");
            foreach (var ausencia in ausenciasSelecionadas)
            {
                ausencia.Status = "DEFINIR";
            }
            _view.RefreshDataSource();
            // Reloads the selected employee's saved absences so the view shows what was just
            // stored.
            await SelecionouFuncionarioEvent(sender, e);
        }

        public void CarregarFilial(FilialViewModel filialViewModel)
        {
            _filial = filialViewModel;
            _view.CarregarRegistro(_filial);
        }

        private async Task SelecionouFuncionarioEvent(object sender, EventArgs e)
        {
            if (_view.FuncionarioSelecionado == null)
                return;
            var ausencias = await ObterAusenciasFuncionario(_view.FuncionarioSelecionado.Id, _view.DataInicial, _view.DataFinal);
            _view.CarregarAusenciasFuncionario(_view.FuncionarioSelecionado, ausencias);
        }

        private void View_AlterouPeriodoEvent(object sender, EventArgs e)
        {
            // Cleared first so that the view gets an empty day list when no employee is selected.
            _ausenciasListadas = new List<AusenciaPeriodoViewModel>();
            if (_view.FuncionarioSelecionado != null)
            {
                _ausenciasListadas = GerarAusencias(_view.DataInicial, _view.DataFinal);
            }
            _view.CarregarAusenciasPeriodo(_ausenciasListadas.ToList());
        }
        /// <summary>
        /// Every day starts as DEFINIR, the status DefinirAusenciasEvent skips, so days the user
        /// leaves untouched are never sent.
        /// </summary>
        private IEnumerable<AusenciaPeriodoViewModel> GerarAusencias(DateTime inicio, DateTime termino)
        {
            var dias = inicio.DiasPeriodo(termino);
            var ausencias = new List<AusenciaPeriodoViewModel>(dias.Count());
            foreach (var item in dias)
            {
                var ausencia = new AusenciaPeriodoViewModel { Status = "DEFINIR", Dia = item };
                ausencias.Add(ausencia);
            }
            return ausencias;
        }
    }
}
