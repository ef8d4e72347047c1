/*
 * Manages user profiles on top of the generic records presenter. The grid lists profiles from the
 * users service, and the new and edit actions open a modal edit view. On construction it wires the
 * edit view's save and closing events. It also starts two async loads: the first page of up to 30
 * profiles for the grid, and the system's permission list for the edit view. Saving maps the
 * edited profile and its claims to an input model, updates or registers it, then commits the
 * view's changes, closes it and reloads the grid.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Views.Usuarios.Configuracao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GestaoMetas.Models.API.Mappings;

namespace GestaoMetas.Presenters.Usuarios.Configuracao
{
    public class PerfisUsuariosPresenter : RegistrosGenericosPresenter<PerfilUsuarioViewModel>
    {
        private IEnumerable<PermissaoViewModel> _permissoesDoSistema;
        private readonly IEditarPerfilUsuarioView _editarPerfilUsuarioView;
        private readonly IUsuarioService _usuarioService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IAutenticacaoService _autenticacaoService;
        public PerfisUsuariosPresenter(IEditarPerfilUsuarioView editarPerfilUsuarioView, IUsuarioService usuarioService, INotificacaoService notificacaoService, IAutenticacaoService autenticacaoService) : base("EditarPerfilUsuarioView")
        {
            Titulo = "Perfis de Usu\u00E1rios";
            _notificacaoService = notificacaoService;
            _editarPerfilUsuarioView = editarPerfilUsuarioView;
            _usuarioService = usuarioService;
            _autenticacaoService = autenticacaoService;
            // Both loads are async void and start without being awaited, so the constructor
            // returns before either finishes, and they may complete in either order.
            MapearEventosDaView();
            CarregarPerfisDeUsuariosDaApi();
            CarregarPermissoesDaApi();
            _autenticacaoService = autenticacaoService;
        }
        private void MapearEventosDaView()
        {
            _editarPerfilUsuarioView.SalvarRegistroEvent += EditarPerfilUsuarioView_SalvarRegistroEvent;
            _editarPerfilUsuarioView.FechandoFormularioEvent += EditarPerfilUsuarioView_FechandoFormularioEvent;
        }
        private void EditarPerfilUsuarioView_FechandoFormularioEvent(object sender, EventArgs e)
        {
            // The closing event is expected to carry FormClosingEventArgs; setting its Cancel
            // keeps the dialog open.
            FormClosingEventArgs formClosingEventArgs = e as FormClosingEventArgs;
            if (_editarPerfilUsuarioView.IsChanged)
            {
                if (_notificacaoService.ShowQuestion("O perfil de usu\u00E1rio n\u00E3o foi salvo! Deseja fechar a janela sem salvar as altera\u00E7\u00F5es?", "Gest\u00E3o de Metas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Yes discards the unsaved edits so the next time the dialog opens it starts
                    // from the committed state.
                    _editarPerfilUsuarioView.UndoChanges();
                }
                else
                {
                    // No cancels the close, so the unsaved edits stay on screen.
                    formClosingEventArgs.Cancel = true;
                }
            }
        }
        private async void EditarPerfilUsuarioView_SalvarRegistroEvent(object sender, EventArgs e)
        {
            PerfilUsuarioInputModel perfilUsuario = UsuarioMapping.ParaInputModel(_editarPerfilUsuarioView.PerfilUsuario, _editarPerfilUsuarioView.ClaimsDoPerfil);
            // An Id greater than zero marks an existing profile to update; zero or less registers
            // a new one.
            PerfilUsuarioViewModel modelo = _editarPerfilUsuarioView.PerfilUsuario.Id > 0 ? await _usuarioService.AtualizarPerfilDeUsuario(_editarPerfilUsuarioView.PerfilUsuario.Id, perfilUsuario) : await _usuarioService.RegistrarPerfilDeUsuario(perfilUsuario);
            // Verifica se houve erro ao chamar a API.
            if (modelo == null)
            {
                _notificacaoService.ShowError("Não foi possível salvar os dados do perfil de usuário no servidor.", "Gestão de Metas");
                return;
            }
            // Changes are confirmed before Close, so the save is committed ahead of the closing
            // handler's IsChanged check. After that the grid is reloaded from the API.
            _editarPerfilUsuarioView.ConfirmChanges();
            _editarPerfilUsuarioView.Close();
            Atualizar();
        }
        private async void CarregarPermissoesDaApi()
        {
            // The waiting state is turned off before the result is checked, so it also clears when
            // the request fails.
            _view.AguardandoResposta(espera: true);
            _permissoesDoSistema = await _autenticacaoService.ObterPermissoesDoSistema();
            _view.AguardandoResposta(espera: false);
            // A null result means the permissions could not be fetched, and the edit view then
            // receives no permission list.
            if (_permissoesDoSistema == null)
            {
                _notificacaoService.ShowError("N\u00E3o foi poss\u00EDvel obter a lista de permiss\u00F5es do sistema!", "Gest\u00E3o de Metas");
            }
            else
            {
                _editarPerfilUsuarioView.CarregarPermissoesDoSistema(_permissoesDoSistema);
            }
        }
        private async void CarregarPerfisDeUsuariosDaApi()
        {
            _view.AguardandoResposta(espera: true);
            // Only page 1 with page size 30 and an empty search text is requested, so only the
            // first 30 profiles are listed.
            SearchResultsViewModel<PerfilUsuarioViewModel> perfisUsuario = await _usuarioService.PesquisarPerfisDeUsuarios(1, 30, "");
            _view.AguardandoResposta(espera: false);
            // On a null result the grid keeps its previous contents and no message is shown.
            if (perfisUsuario != null)
            {
                _view.PopularGrid(perfisUsuario.Data);
                _view.RefreshDataSource();
            }
        }
        public override void Atualizar()
        {
            CarregarPerfisDeUsuariosDaApi();
        }
        public override void Editar(PerfilUsuarioViewModel registro)
        {
            _editarPerfilUsuarioView.EditarRegistro(registro);
            // ShowDialog blocks until the edit window closes. Its result is discarded because
            // saving is handled through SalvarRegistroEvent.
            _ = _editarPerfilUsuarioView.ShowDialog();
        }
        public override void Novo()
        {
            _editarPerfilUsuarioView.AdicionarRegistro();
            _ = _editarPerfilUsuarioView.ShowDialog();
        }
        public override async void Remover(PerfilUsuarioViewModel registro)
        {
            // Any answer other than No goes ahead with the removal.
            if (_notificacaoService.ShowQuestion("Deseja remover o perfil de usuário selecionado?", "Gestão de Metas", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                if (!await _usuarioService.RemoverPerfilDeUsuarios(registro.Id))
                {
                    _notificacaoService.ShowError("Não foi possível remover o perfil de usuários!", "Gestão de Metas");
                }
                // The grid is reloaded whether or not the removal succeeded.
                CarregarPerfisDeUsuariosDaApi();
            }
        }
    }
}
