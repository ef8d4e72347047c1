/*
 * Manages objectives through a generic record grid and a modal editor in which each objective gets
 * a description and an ordered list of numeric bands. The constructor wires the editor's events
 * and starts loading objectives from the service. Novo and Editar open the editor, and a save
 * either registers or updates depending on the Id. A successful save, or any removal attempt,
 * reloads the grid. Closing the editor with unsaved changes asks for confirmation, then either
 * undoes the changes or cancels the close.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models;
using GestaoMetas.Models.API.Mappings;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Objetivo;
using GestaoMetas.Views;
using GestaoMetas.Views.Parametrizacao.Objetivos;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Objetivos
{
    public class ObjetivosPresenter : RegistrosGenericosPresenter<ObjetivoViewModel>
    {
        private readonly IEditarObjetivoView _editarObjetivoView;
        private readonly IObjetivosService _objetivosService;
        private readonly INotificacaoService _notificacaoService;

        public ObjetivosPresenter(IEditarObjetivoView objetivosView, IObjetivosService objetivosService, INotificacaoService notificacaoService) : base("EditarObjetivoView")
        {
            _editarObjetivoView = objetivosView;
            _objetivosService = objetivosService;
            _notificacaoService = notificacaoService;
            DesativarBotaoRemover();
            Titulo = "Configurar Objetivos";

            MapearEventosDaView();
            CarregarObjetivosDaApi();
        }

        private void MapearEventosDaView()
        {
            _editarObjetivoView.FechandoFormularioEvent += EditarObjetivoView_FechandoFormularioEvent;
            // Saving is wired through an async lambda so the service call can be awaited inside
            // the handler.
            _editarObjetivoView.SalvarClickEvent += async (s, e) => await EditarObjetivoView_SalvarClickEvent(s, e);
            _editarObjetivoView.AdicionarFaixaClickEvent += (s, e) => EditarObjetivoView_AdicionarFaixaClickEvent(s, e);
        }

        /// <summary>
        /// A band needs its start below its end, and its start may not be below the highest
        /// existing end. Equal values are allowed, so bands can touch. For example, with a band
        /// 0–10 a start of 5 is rejected, while a start of 10 with an end of 20 is accepted.
        /// </summary>
        private void EditarObjetivoView_AdicionarFaixaClickEvent(object sender, EventArgs e)
        {
            if (_editarObjetivoView.ValorInicial >= _editarObjetivoView.ValorFinal)
            {
                _notificacaoService.ShowWarning("O valor inicial deve ser maior que o valor final", "Gestão de Metas");
                return;
            }

            var valorMaximoExistente = ObterMaiorValorDeTermino();
            if (_editarObjetivoView.ValorInicial < valorMaximoExistente)
            {
                _notificacaoService.ShowWarning("O valor inicial deve ser maior que o da faixa anterior", "Gestão de Metas");
                return;
            }

            _editarObjetivoView.Objetivo.Faixas.Add(new FaixaObjetivoViewModel { Inicio = _editarObjetivoView.ValorInicial, Termino = _editarObjetivoView.ValorFinal });

            // The next band's start is prefilled with this end rounded to two places through a
            // text round trip in the current culture, so 20.456 becomes 20.46. The end field is
            // then reset to zero.
            _editarObjetivoView.ValorInicial = decimal.Parse( _editarObjetivoView.ValorFinal.ToString("F2"));
            _editarObjetivoView.ValorFinal = 0.00M;
            _editarObjetivoView.RefreshDataSource();
        }

        private decimal ObterMaiorValorDeTermino()
        {
            // With no bands the floor is 0, so the overlap check passes any first start of 0 or
            // more.
            if (_editarObjetivoView.Objetivo.Faixas.Count == 0)
            {
                return 0;
            }

            var maior = _editarObjetivoView.Objetivo.Faixas.Max(f => f.Termino);

            return maior;
        }

        private async Task EditarObjetivoView_SalvarClickEvent(object sender, EventArgs e)
        {
            if (_editarObjetivoView.Objetivo.Faixas.Count <= 0)
            {
                _notificacaoService.ShowWarning("Deve ter no mínimo uma faixa registrada pro objetivo", "Gestão de Metas");
                return;
            }

            if (string.IsNullOrEmpty(_editarObjetivoView.Objetivo.Descricao))
            {
                _notificacaoService.ShowWarning("Deve ser preenchido o campo de descrição", "Gestão de Metas");
                return;
            }

            var inputModel = ObjetivoMapping.ParaInputModel(_editarObjetivoView.Objetivo);
            ObjetivoViewModel registroRegistrado;
            // An Id above zero marks an existing objective and is sent to update; zero or negative
            // registers a new one.
            if (_editarObjetivoView.Objetivo.Id > 0)
            {
                registroRegistrado = await _objetivosService.AtualizarUmObjetivo(inputModel);
            }
            else
            {
                registroRegistrado = await _objetivosService.RegistrarUmObjetivo(inputModel);
            }

            // A null result leaves the editor open with its edits intact.
            if (registroRegistrado == null)
            {
                return;
            }

            // The closing handler prompts whenever IsChanged is set, so the changes are confirmed
            // before Close, and the grid is reloaded afterwards.
            _editarObjetivoView.ConfirmChanges();
            _editarObjetivoView.Close();

            Atualizar();
        }

        private void EditarObjetivoView_FechandoFormularioEvent(object sender, EventArgs e)
        {
            // Cancel is set through the FormClosingEventArgs cast, so this handler relies on
            // receiving the form's closing arguments.
            var argumentosFormClosing = e as FormClosingEventArgs;
            if (_editarObjetivoView.IsChanged)
            {
                var resultado = _notificacaoService.ShowQuestion(
                    "O objetivo não foi salvo! Deseja fechar a janela sem salvar as alterações?",
                    "Gestão de Metas", MessageBoxButtons.YesNo);
                if (resultado == DialogResult.Yes)
                {
                    _editarObjetivoView.UndoChanges();
                }
                else
                {
                    argumentosFormClosing.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Toggles the base view's waiting state around the service call. A null result leaves the
        /// grid as it was.
        /// </summary>
        private async void CarregarObjetivosDaApi()
        {
            _view.AguardandoResposta(true);
            var resultado = await _objetivosService.PesquisarObjetivos();
            _view.AguardandoResposta(false);

            if (resultado != null)
            {
                _view.PopularGrid(resultado.Data);
            }
        }

        public override void Atualizar()
        {
            CarregarObjetivosDaApi();
        }

        public override void Editar(ObjetivoViewModel registro)
        {
            _editarObjetivoView.EditarObjetivo(registro);
            _editarObjetivoView.ShowDialog();
        }

        public override void Novo()
        {
            _editarObjetivoView.AdicionarObjetivo();
            _editarObjetivoView.ShowDialog();
        }

        public override async void Remover(ObjetivoViewModel registro)
        {
            var resultado = _notificacaoService.ShowQuestion(
                "Deseja remover o objetivo selecionado?",
                "Gestão de Metas", MessageBoxButtons.YesNo);

            if (resultado == DialogResult.No)
            {
                return;
            }

            var sucesso = await _objetivosService.RemoverObjetivo(registro.Id);
            if (!sucesso)
            {
                _notificacaoService.ShowError("Não foi possível remover o objetivo!", "Gestão de Metas");
            }
            // The grid is reloaded whether or not the removal succeeded.
            CarregarObjetivosDaApi();
        }
    }
}
