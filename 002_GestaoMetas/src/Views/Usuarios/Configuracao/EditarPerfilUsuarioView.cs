/*
 * Edits a user profile: its name, its status and the system permissions it grants, which are kept
 * as claims of type "permissao". CarregarRegistro and CarregarPermissoesDoSistema may run in
 * either order, because each one re-marks the permission grid from the profile's claims. Editor
 * changes go through AlterarPerfil, which writes into the loaded view model and enables saving.
 * The _carregando flag keeps assignments made while loading from counting as user edits. Saving
 * only raises SalvarRegistroEvent, and the handler reads PerfilUsuario and ClaimsDoPerfil.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Usuarios.Configuracao
{
    public partial class EditarPerfilUsuarioView : BaseEditForm, IEditarPerfilUsuarioView
    {
        private const string TipoClaimPermissao = "permissao";

        private List<PermissaoViewModel> _permissoes = new List<PermissaoViewModel>();
        private bool _carregando;

        public event EventHandler SalvarRegistroEvent;
        public event EventHandler FechandoFormularioEvent;

        public PerfilUsuarioViewModel PerfilUsuario { get; private set; }

        /// <summary>As permissões marcadas, como claims "permissao", mais as outras claims que o perfil já tinha.</summary>
        public List<ClaimViewModel> ClaimsDoPerfil
        {
            get
            {
                // A new list is built on each read, and PerfilUsuario.Claims itself is never
                // changed. For example, claims [role:x, permissao:A] with A unchecked and B
                // checked in the grid give [role:x, permissao:B].
                var outrasClaims = (PerfilUsuario?.Claims ?? new List<ClaimViewModel>()).Where(c => c.Type != TipoClaimPermissao);
                var permissoes = _permissoes.Where(p => p.Selecionado)
                                            .Select(p => new ClaimViewModel { Type = TipoClaimPermissao, Value = p.Nome });
                return outrasClaims.Concat(permissoes).ToList();
            }
        }

        public EditarPerfilUsuarioView()
        {
            InitializeComponent();
            SituacaoLookUpEditCustom.AddEnum(typeof(SituacaoPerfilUsuario));
            MapearEventos();
        }

        private void MapearEventos()
        {
            SalvarButtonItem.ItemClick += (s, e) => SalvarRegistroEvent?.Invoke(this, EventArgs.Empty);
            CancelarButtonItem.ItemClick += (s, e) => Close();
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);

            NomeTextEditCustom.EditValueChanged += (s, e) => AlterarPerfil(p => p.Nome = NomeTextEditCustom.Text);
            SituacaoLookUpEditCustom.EditValueChanged += (s, e) => AlterarPerfil(p =>
            {
                if (SituacaoLookUpEditCustom.EditValue is SituacaoPerfilUsuario situacao)
                    p.Situacao = situacao;
            });
            // A grid selection change writes nothing into the profile, because the checks live in
            // _permissoes. It still marks the form as changed and savable.
            PermissoesGridView.SelectionChanged += (s, e) => AlterarPerfil(p => { });
        }

        private void AlterarPerfil(Action<PerfilUsuarioViewModel> alterar)
        {
            // Ignores changes made while loading or before any profile is loaded.
            if (_carregando || PerfilUsuario == null)
                return;

            alterar(PerfilUsuario);
            IsChanged = true;
            CanSave = true;
        }

        public void AdicionarRegistro()
        {
            Text = "Novo Perfil de Usuário";
            CarregarRegistro(new PerfilUsuarioViewModel { Situacao = SituacaoPerfilUsuario.ATIVO });
        }

        public void EditarRegistro(PerfilUsuarioViewModel perfilUsuarioViewModel)
        {
            Text = "Editar Perfil de Usuário";
            CarregarRegistro(perfilUsuarioViewModel);
        }

        public void CarregarRegistro(PerfilUsuarioViewModel perfilUsuarioViewModel)
        {
            PerfilUsuario = perfilUsuarioViewModel;
            BindingService.Load(PerfilUsuario);

            // Setting EditValue fires EditValueChanged. The flag makes AlterarPerfil ignore these
            // loading assignments.
            _carregando = true;
            NomeTextEditCustom.EditValue = PerfilUsuario.Nome;
            SituacaoLookUpEditCustom.EditValue = PerfilUsuario.Situacao;
            MarcarPermissoesDoPerfil();
            _carregando = false;

            // Resets the change state after loading, so a freshly loaded profile is not reported
            // as modified.
            IsChanged = false;
            CanSave = false;
        }

        public void CarregarPermissoesDoSistema(IEnumerable<PermissaoViewModel> permissoesDoSistema)
        {
            // Sorted by Grupo, then by Descricao. A null argument gives an empty list.
            _permissoes = permissoesDoSistema?.OrderBy(p => p.Grupo).ThenBy(p => p.Descricao).ToList() ?? new List<PermissaoViewModel>();

            _carregando = true;
            PermissoesGridControl.DataSource = _permissoes;
            MarcarPermissoesDoPerfil();
            _carregando = false;
        }

        private void MarcarPermissoesDoPerfil()
        {
            var claims = PerfilUsuario?.Claims ?? new List<ClaimViewModel>();

            foreach (var permissao in _permissoes)
                permissao.Selecionado = claims.Any(c => c.Type == TipoClaimPermissao && c.Value == permissao.Nome);

            // The grid keeps the same list object, so a refresh is needed for it to show the new
            // Selecionado values.
            PermissoesGridControl.RefreshDataSource();
        }
    }
}
