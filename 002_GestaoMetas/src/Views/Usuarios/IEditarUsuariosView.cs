/*
 * Declares the user edit dialog. It raises save and closing events, exposes the user read-only,
 * supports add, load and edit modes, and receives the list of system profiles to choose from.
 */
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Usuarios
{
    public interface IEditarUsuariosView : IViewDialogEdit
    {
        event EventHandler SalvarRegistroEvent;
        event EventHandler FechandoFormularioEvent;

        UsuarioViewModel Usuario { get; }
        void AdicionarUsuario();
        void CarregarUsuario(UsuarioViewModel usuarioViewModel);
        void EditarUsuario(UsuarioViewModel usuarioViewModel);

        void CarregarListaDePerfisDoSistema(IEnumerable<PerfilUsuarioViewModel> perfisUsuariosViewModels);
    }
}
