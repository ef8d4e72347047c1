/*
 * Manages system users on top of the generic records presenter. The grid lists users fetched from
 * the users service, and the new and edit actions open a modal edit view. The constructor wires
 * the edit view's save and closing events and starts two unawaited loads: the first 100 users for
 * the grid and the first 30 profiles for the edit view's profile list. Saving maps the edited user
 * to an input model and validates it. It then updates the user when it has an id or registers it
 * when new. On success it commits the view, closes it and reloads the grid.
 */
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Models.Queries;
using GestaoMetas.Views.Usuarios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using GestaoMetas.Models.API.View;
using System.Text;
using GestaoMetas.Models.API.Mappings;

namespace GestaoMetas.Presenters.Usuarios
{
    public class UsuariosPresenter : RegistrosGenericosPresenter<UsuarioViewModel>
    {
        private readonly IEditarUsuariosView _editarUsuarioView;
        private readonly IUsuarioService _usuarioService;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// List from the last successful load, handed to the grid; it stays null until a load
        /// succeeds.
        /// </summary>
        private List<UsuarioViewModel> _usuariosSistema;
        public UsuariosPresenter(IEditarUsuariosView editarUsuarioView, IUsuarioService usuarioService, INotificacaoService notificacaoService) : base("EditarUsuariosView")
        {
            Titulo = "Usu\u00E1rios do Sistema";
            _notificacaoService = notificacaoService;
            _editarUsuarioView = editarUsuarioView;
            _usuarioService = usuarioService;
            MapearEventosDaView();
            CarregarUsuariosDaApi();
            // Both loads are async void and are not awaited, so they run after the constructor
            // returns and may finish in either order.
            CarregarPerfisDisponiveisDaApi();
        }
        private void MapearEventosDaView()
        {
            _editarUsuarioView.SalvarRegistroEvent += EditarUsuarioView_SalvarRegistroEvent;
            _editarUsuarioView.FechandoFormularioEvent += EditarUsuarioView_FechandoFormularioEvent;
        }
        private async void CarregarPerfisDisponiveisDaApi()
        {
            // Only the first 30 profiles are requested for the edit view's chooser; on a null
            // result the chooser is left unloaded without a message.
            SearchResultsViewModel<PerfilUsuarioViewModel> perfis = await _usuarioService.PesquisarPerfisDeUsuarios(1, 30, "");
            if (perfis == null)
            {
                return;
            }
            _editarUsuarioView.CarregarListaDePerfisDoSistema(perfis.Data);
        }
        private void EditarUsuarioView_FechandoFormularioEvent(object sender, EventArgs e)
        {
            // The closing event is expected to carry FormClosingEventArgs; setting its Cancel
            // keeps the dialog open with the unsaved edits.
            FormClosingEventArgs formClosingEventArgs = e as FormClosingEventArgs;
            if (_editarUsuarioView.IsChanged)
            {
                if (_notificacaoService.ShowQuestion("O usu\u00E1rio n\u00E3o foi salvo! Deseja fechar a janela sem salvar as altera\u00E7\u00F5es?", "Gest\u00E3o de Metas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _editarUsuarioView.UndoChanges();
                }
                else
                {
                    formClosingEventArgs.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Collects every missing field into one message instead of stopping at the first, then
        /// shows a single warning. For example, a user with an empty Nome and PerfilId 0 gets two
        /// lines, and the method returns false. The password is not checked here because it is only
        /// required when creating.
        /// </summary>
        private bool ValidarUsuario(UsuarioInputModel usuario)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(usuario.Nome))
            {
                _ = stringBuilder.AppendLine("O campo nome n\u00E3o pode ser vazio");
            }
            if (string.IsNullOrEmpty(usuario.Email))
            {
                _ = stringBuilder.AppendLine("O campo email n\u00E3o pode ser vazio");
            }
            if (string.IsNullOrEmpty(usuario.NomeUsuario))
            {
                _ = stringBuilder.AppendLine("O campo do nome do usu\u00E1rio n\u00E3o pode ser vazio");
            }
            if (usuario.PerfilId <= 0)
            {
                _ = stringBuilder.AppendLine("\u00C9 necess\u00E1rio preencher um perfil para esse usu\u00E1rio");
            }
            if (stringBuilder.Length > 0)
            {
                _notificacaoService.ShowWarning(stringBuilder.ToString(), "Autentica\u00E7\u00E3o");
                return false;
            }
            return true;
        }
        private async void EditarUsuarioView_SalvarRegistroEvent(object sender, EventArgs e)
        {
            UsuarioInputModel usuario = UsuarioMapping.ParaInputModel(_editarUsuarioView.Usuario);
            // Validation runs on the mapped input model, so it checks the values exactly as they
            // will be sent to the service.
            if (!ValidarUsuario(usuario))
            {
                return;
            }
            UsuarioViewModel modelo;
            // An Id greater than zero means an existing user to update. A new user also needs a
            // non-empty Senha before it is registered.
            if (_editarUsuarioView.Usuario.Id > 0)
            {
                modelo = await _usuarioService.AtualizarUsuario(_editarUsuarioView.Usuario.Id, usuario);
            }
            else
            {
                if (string.IsNullOrEmpty(usuario.Senha))
                {
                    _notificacaoService.ShowWarning("O campo senha n\u00E3o pode ser vazio", "Autentica\u00E7\u00E3o");
                    return;
                }
                modelo = await _usuarioService.RegistrarUsuario(usuario);
            }
            // A null result means the call did not succeed. The edit window stays open with its
            // changes, and no message is shown here.
            if (modelo == null)
            {
                return;
            }
            _editarUsuarioView.ConfirmChanges();
            _editarUsuarioView.Close();
            Atualizar();
        }
        private async void CarregarUsuariosDaApi()
        {
            // Requests page 1 with 100 users. The waiting state is cleared before the result is
            // checked, so it also clears when the call fails.
            _view.AguardandoResposta(espera: true);
            IEnumerable<UsuarioViewModel> usuarios = await _usuarioService.PesquisarUsuarios(new UsuariosQuery
            {
                Pagina = 1,
                Tamanho = 100
            });
            _view.AguardandoResposta(espera: false);
            if (usuarios == null)
            {
                _notificacaoService.ShowError("Não foi possível obter a lista de usuários do sistema!", "Gestão de Metas");
            }
            else
            {
                // Materialized once so the field and the grid hold the same list.
                _usuariosSistema = usuarios.ToList();
                _view.PopularGrid(_usuariosSistema);
            }
        }
        public override void Atualizar()
        {
            CarregarUsuariosDaApi();
        }
        public override void Editar(UsuarioViewModel usuario)
        {
            _editarUsuarioView.EditarUsuario(usuario);
            // ShowDialog blocks until the edit window closes; saving happens through
            // SalvarRegistroEvent, so the dialog result is discarded.
            _ = _editarUsuarioView.ShowDialog();
        }
        public override void Novo()
        {
            _editarUsuarioView.AdicionarUsuario();
            _ = _editarUsuarioView.ShowDialog();
        }
        public override async void Remover(UsuarioViewModel usuario)
        {
            // Any answer other than No goes ahead with the removal.
            if (_notificacaoService.ShowQuestion("Deseja remover o usuário selecionado?", "Gestão de Metas", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                if (!await _usuarioService.RemoverUsuario(usuario.Id))
                {
                    _notificacaoService.ShowError("Não foi possível remover o usuário!", "Gestão de Metas");
                }
                // The grid is reloaded whether or not the removal succeeded.
                CarregarUsuariosDaApi();
            }
        }
    }
}
