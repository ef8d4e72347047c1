/*
 * Edits a user account: name, user name, e-mail, phone, password, profile and blocked flag. Each
 * editor change is written straight into the loaded UsuarioViewModel through AlterarUsuario, which
 * also marks the form as changed. While _carregando is set, these writes are skipped. The user and
 * the list of profiles may be loaded in either order, because both CarregarUsuario and
 * CarregarListaDePerfisDoSistema set the lookup's value from Usuario.Perfil. Saving first checks
 * that the password and its confirmation match, and only then raises SalvarRegistroEvent.
 */
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Usuarios
{
    public partial class EditarUsuariosView : BaseEditForm, IEditarUsuariosView
    {
        private List<PerfilUsuarioViewModel> _perfis = new List<PerfilUsuarioViewModel>();
        private bool _carregando;

        public event EventHandler SalvarRegistroEvent;
        public event EventHandler FechandoFormularioEvent;

        public UsuarioViewModel Usuario { get; private set; }

        public EditarUsuariosView()
        {
            InitializeComponent();
            // The lookup shows Nome but its EditValue is the profile Id. PerfilSelecionado maps
            // that Id back to an object in _perfis.
            PerfilLookUpEditCustom.Properties.DisplayMember = nameof(PerfilUsuarioViewModel.Nome);
            PerfilLookUpEditCustom.Properties.ValueMember = nameof(PerfilUsuarioViewModel.Id);
            MapearEventos();
        }

        private void MapearEventos()
        {
            SalvarButtonItem.ItemClick += (s, e) => Salvar();
            CancelarButtonItem.ItemClick += (s, e) => Close();
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);

            NomeTextEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.Nome = NomeTextEditCustom.Text);
            NomeUsuarioTextEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.NomeUsuario = NomeUsuarioTextEditCustom.Text);
            EmailTextEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.Email = EmailTextEditCustom.Text);
            // The phone editor's EditValue is read instead of its Text. A null value stores a null
            // Telefone.
            TelefoneCelularEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.Telefone = TelefoneCelularEditCustom.EditValue?.ToString());
            SenhaEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.Senha = SenhaEditCustom.Text);
            // A change to the confirmation writes nothing into the user. It still hides the
            // mismatch warning and enables saving.
            ConfirmacaoSenhaEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => { });
            // An empty lookup, or an Id not in _perfis, keeps the current profile, so this editor
            // can never set Perfil to null.
            PerfilLookUpEditCustom.EditValueChanged += (s, e) => AlterarUsuario(u => u.Perfil = PerfilSelecionado() ?? u.Perfil);
            BloqueadoCheckBox.CheckedChanged += (s, e) => AlterarUsuario(u => u.Bloqueado = BloqueadoCheckBox.Checked);
        }

        private void AlterarUsuario(Action<UsuarioViewModel> alterar)
        {
            if (_carregando || Usuario == null)
                return;

            alterar(Usuario);
            // Any edit hides the mismatch warning that Salvar may have shown.
            SenhasDiferentesLabelControl.Visible = false;
            IsChanged = true;
            CanSave = true;
        }

        private PerfilUsuarioViewModel PerfilSelecionado()
        {
            // The cast gives null both for an empty lookup and for a value that is not an int.
            // FirstOrDefault also gives null when the Id is not in the list.
            var id = PerfilLookUpEditCustom.EditValue as int?;
            return id == null ? null : _perfis.FirstOrDefault(p => p.Id == id);
        }

        private void Salvar()
        {
            // Null text counts as empty, so null and "" match. For example, password "abc" with an
            // empty confirmation stops the save, shows the warning and focuses the confirmation
            // box.
            if ((SenhaEditCustom.Text ?? "") != (ConfirmacaoSenhaEditCustom.Text ?? ""))
            {
                SenhasDiferentesLabelControl.Visible = true;
                ConfirmacaoSenhaEditCustom.Focus();
                return;
            }

            SalvarRegistroEvent?.Invoke(this, EventArgs.Empty);
        }

        public void AdicionarUsuario()
        {
            Text = "Novo Usuário";
            CarregarUsuario(new UsuarioViewModel());
        }

        public void EditarUsuario(UsuarioViewModel usuarioViewModel)
        {
            Text = "Editar Usuário";
            CarregarUsuario(usuarioViewModel);
        }

        public void CarregarUsuario(UsuarioViewModel usuarioViewModel)
        {
            Usuario = usuarioViewModel;
            BindingService.Load(Usuario);

            _carregando = true;
            NomeTextEditCustom.EditValue = Usuario.Nome;
            NomeUsuarioTextEditCustom.EditValue = Usuario.NomeUsuario;
            EmailTextEditCustom.EditValue = Usuario.Email;
            TelefoneCelularEditCustom.EditValue = Usuario.Telefone;
            // Both password boxes always start empty, even when editing. Because this happens
            // while the flag is set, Usuario.Senha keeps its loaded value until the user types.
            SenhaEditCustom.EditValue = "";
            ConfirmacaoSenhaEditCustom.EditValue = "";
            // The lookup is left empty when there is no profile or its Id is 0 or lower.
            PerfilLookUpEditCustom.EditValue = Usuario.Perfil != null && Usuario.Perfil.Id > 0 ? (object)Usuario.Perfil.Id : null;
            BloqueadoCheckBox.Checked = Usuario.Bloqueado;
            _carregando = false;

            SenhasDiferentesLabelControl.Visible = false;
            IsChanged = false;
            CanSave = false;
        }

        public void CarregarListaDePerfisDoSistema(IEnumerable<PerfilUsuarioViewModel> perfisUsuariosViewModels)
        {
            _perfis = perfisUsuariosViewModels?.ToList() ?? new List<PerfilUsuarioViewModel>();

            _carregando = true;
            PerfilLookUpEditCustom.Properties.DataSource = _perfis;
            // Reapplies the user's profile now that its Id can be found in the new data source.
            // Before any user is loaded, the lookup stays empty.
            PerfilLookUpEditCustom.EditValue = Usuario?.Perfil != null && Usuario.Perfil.Id > 0 ? (object)Usuario.Perfil.Id : null;
            _carregando = false;
        }
    }
}
