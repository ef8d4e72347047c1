/*
 * Declares the edit dialog for a user profile. It raises save and closing events, exposes the
 * profile and its claims read-only, supports add, load and edit modes, and receives the system's
 * permissions for display.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Usuarios.Configuracao
{
    public interface IEditarPerfilUsuarioView : IViewDialogEdit
    {
        event EventHandler SalvarRegistroEvent;
        event EventHandler FechandoFormularioEvent;

        PerfilUsuarioViewModel PerfilUsuario { get; }
        List<ClaimViewModel> ClaimsDoPerfil { get; }

        void AdicionarRegistro();
        void CarregarRegistro(PerfilUsuarioViewModel perfilUsuarioViewModel);
        void EditarRegistro(PerfilUsuarioViewModel perfilUsuarioViewModel);
        void CarregarPermissoesDoSistema(IEnumerable<PermissaoViewModel> permissoesDoSistema);
    }
}
