/*
 * Lists gamifications and edits one at a time in a dialog that holds its list of levels. A level
 * is edited by removing it from the list and adding it back, and ModoEdicao blocks saving and
 * further edits in between. On save, the whole gamification is validated, registered or updated
 * through the service, and the grid is reloaded. Closing the dialog with pending changes asks the
 * user whether to discard them.
 */
using GestaoMetas.Extensions;
using GestaoMetas.Models.API.Mappings;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Gamificacao;
using GestaoMetas.Views;
using GestaoMetas.Views.Gamificacao;
using GestaoMetas.Views.Parametrizacao.Filial;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Gamificacao.Niveis
{
    public class GamificacaoPresenter : IPresenter
    {
        private readonly IGamificacaoView _view;
        /// <summary>
        /// One dialog instance serves both new and existing gamifications; each opening starts with
        /// LimparEdicao.
        /// </summary>
        private readonly IEditarNiveisView _editarNiveisView;
        private readonly INivelFuncionarioService _nivelFuncionarioService;
        private readonly INotificacaoService _notificacaoService;
        public string Titulo { get => _view.Text; set => _view.Text = value; }
        public IViewBase View => _view;
        public GamificacaoPresenter(IGamificacaoView view, IEditarNiveisView editarNiveisView,
            INivelFuncionarioService nivelFuncionarioService, INotificacaoService notificacaoService)
        {
            _view = view;
            _editarNiveisView = editarNiveisView;
            _nivelFuncionarioService = nivelFuncionarioService;
            _notificacaoService = notificacaoService;
            Titulo = "Configurar Níveis de Funcionários";

            MapearEventos();
            CarregarGamificacaoesDaApi();
        }

        private void MapearEventos()
        {
            _view.AtualizarClickEvent += AtualizarClickEvent;
            _view.NovoNivelClickEvent += NovoNivelClickEvent;
            _view.EditarNivelClickEvent += EditarNivelClickEvent;

            _editarNiveisView.SalvarClickEvent += EditarNiveisView_SalvarClickEvent;
            _editarNiveisView.FechandoFormularioEvent += EditarNiveisView_FechandoFormularioEvent;
            _editarNiveisView.EditarNivelDoubleClickEvent += EditarNivelDoubleClickEvent;
            _editarNiveisView.AdicionarNivelClickEvent += AdicionarNivelClickEvent;
        }

        /// <summary>
        /// Collects every failed rule into one message so the user sees all problems at once.
        /// Descriptions are compared exactly, and because a level under edit was removed from the
        /// list on double-click, re-adding it unchanged is not flagged as its own duplicate.
        /// </summary>
        private bool PermiteAdicionarNivel()
        {
            var erros = new StringBuilder();
            if (_editarNiveisView.Gamificacao.NiveisFuncionarios.Any(nv => nv.NivelDescricao == _editarNiveisView.NivelDescricao))
            {
                erros.AppendLine($"Já existe um nível com a descrição {_editarNiveisView.NivelDescricao}");
            }
            if (string.IsNullOrEmpty(_editarNiveisView.NivelDescricao))
            {
                erros.AppendLine("A descrição do nível deve ser preenchida");
            }

            if (_editarNiveisView.MetasAlcancadas < 0)
            {
                erros.AppendLine("O valor para metas alcançadas deve ser 0 (zero) ou maior que 0");
            }

            if (_editarNiveisView.UltimasMetas < 0)
            {
                erros.AppendLine("O valor para ultimas metas deve ser 0 (zero) ou maior que 0");
            }

            if (_editarNiveisView.Peso < 0)
            {
                erros.AppendLine("O valor para peso deve ser 0 (zero) ou maior que 0");
            }

            if (erros.Length > 0)
            {
                _notificacaoService.ShowInformation(erros.ToString(), "Gestão de Metas");
                return false;
            }
            return true;
        }

        private void AdicionarNivelClickEvent(object sender, EventArgs e)
        {
            if (!PermiteAdicionarNivel())
            {
                return;
            }
            // A clone is stored so later typing in the editor fields does not alter the saved
            // entry; clearing ModoEdicao re-enables saving and double-click editing.
            _editarNiveisView.Gamificacao.NiveisFuncionarios.Add(_editarNiveisView.Nivel.Clone());
            _editarNiveisView.LimparEdicao();
            _editarNiveisView.AtualizarNiveis();
            _editarNiveisView.ModoEdicao = false;
        }

        private void EditarNivelClickEvent(object sender, EventArgs e)
        {
            var gamificacaoViewModel = _view.GamificacaoSelecionada;
            _editarNiveisView.LimparEdicao();
            _editarNiveisView.Text = "Editar Gamificação";
            _editarNiveisView.EditarRegistro(gamificacaoViewModel);
            _editarNiveisView.ShowDialog();
        }

        private void NovoNivelClickEvent(object sender, EventArgs e)
        {
            _editarNiveisView.LimparEdicao();
            _editarNiveisView.Text = "Criar uma Gamificação";
            _editarNiveisView.AdicionarRegistro();
            _editarNiveisView.ShowDialog();
        }

        private void AtualizarClickEvent(object sender, EventArgs e)
        {
            CarregarGamificacaoesDaApi();
        }

        /// <summary>
        /// Edit is remove-then-re-add: a clone goes to the editor and the original leaves the list
        /// until AdicionarNivelClickEvent adds it back. The ModoEdicao guard stops a second edit or
        /// a save in between, either of which would leave the level out of the list.
        /// </summary>
        private void EditarNivelDoubleClickEvent(object sender, EventArgs e)
        {
            if (_editarNiveisView.ModoEdicao)
            {
                _notificacaoService.ShowInformation("Finalize a edição da regra para continuar;", "Configuração de regras");
                return;
            }
            _editarNiveisView.EditarNivel(_editarNiveisView.NivelSelecionado.Clone());
            _editarNiveisView.Gamificacao.NiveisFuncionarios.Remove(_editarNiveisView.NivelSelecionado);
            _editarNiveisView.ModoEdicao = true;
            _editarNiveisView.AtualizarNiveis();
        }

        /// <summary>
        /// Exactly one default level is required, so none and more than one are both rejected.
        /// Example: levels flagged true, false and true give a count of 2 and fail.
        /// </summary>
        private bool PermiteSalvarGamificacao(GamificacaoInputModel gamificacaoInputModel)
        {
            var erros = new StringBuilder();

            if (string.IsNullOrWhiteSpace(gamificacaoInputModel.GamificacaoDescricao))
            {
                erros.AppendLine("É necessário preencher a descrição da gamificação");
            }

            if (!_editarNiveisView.Gamificacao.NiveisFuncionarios.Any(nv => nv.NivelPadrao))
            {
                erros.AppendLine("É necessário ter um nível padrão configurado na gamificação");
            }

            if (_editarNiveisView.Gamificacao.NiveisFuncionarios.Where(nv => nv.NivelPadrao).Count() > 1)
            {
                erros.AppendLine("Não é possível ter mais de um nível padrão configurado na gamificação");
            }

            if(erros.Length > 0)
            {
                _notificacaoService.ShowInformation(erros.ToString(), "Gestão de Metas");
                return false;
            }
            return true;
        }

        private async void EditarNiveisView_SalvarClickEvent(object sender, EventArgs e)
        {
            GamificacaoViewModel gamificacaoViewModel;
            if (_editarNiveisView.ModoEdicao)
            {
                _notificacaoService.ShowInformation("Finalize a edição da regra para continuar;", "Configuração de regras");
                return;
            }
            // The description check reads the mapped input model, while the default-level checks
            // read the dialog's list directly.
            GamificacaoInputModel gamificacaoInputModel = GamificacaoMapping.ParaInputModel(_editarNiveisView.Gamificacao);
            if (!PermiteSalvarGamificacao(gamificacaoInputModel))
            {
                return;
            }
            
            // An Id above 0 marks a stored gamification, which is updated; 0 or less registers a
            // new one.
            if (_editarNiveisView.Gamificacao.GamificacaoId > 0)
            {
                gamificacaoViewModel = await _nivelFuncionarioService.Atualizar(gamificacaoInputModel);
            }
            else
            {
                gamificacaoViewModel = await _nivelFuncionarioService.Registrar(gamificacaoInputModel);
            }
            // A null result keeps the dialog open with its edits, and no message is shown here.
            if (gamificacaoViewModel == null)
            {
                return;
            }
            // Changes are confirmed before the dialog closes, then the grid is reloaded to show
            // the saved record.
            _editarNiveisView.ConfirmChanges();
            _editarNiveisView.Close();
            CarregarGamificacaoesDaApi();
        }

        private void EditarNiveisView_FechandoFormularioEvent(object sender, EventArgs e)
        {
            var fecharFormulario = (FormClosingEventArgs)e;
            if (_editarNiveisView.IsChanged)
            {
                // Yes undoes the edits and lets the form close, returning before the reload and
                // the ModoEdicao reset below; No cancels the close.
                if (_notificacaoService.ShowQuestion("O nível não foi salvo! Deseja fechar a janela sem salvar as alterações?", "Gestão de Metas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _editarNiveisView.UndoChanges();
                    return;
                }
                else
                {
                    fecharFormulario.Cancel = true;
                    return;
                }
            }
            // Only a close with no pending changes reloads the grid and clears ModoEdicao.
            CarregarGamificacaoesDaApi();
            _editarNiveisView.ModoEdicao = false;
        }

        private async void CarregarGamificacaoesDaApi()
        {
            _view.AguardandoResposta(true);
            var resposta = await _nivelFuncionarioService.PesquisarGamificacoes(1, 30, "");
            _view.AguardandoResposta(false);
            // A null response leaves the grid as it was, with no message.
            if (resposta != null)
            {
                _view.PopularGrid(resposta);
            }
        }
    }
}
