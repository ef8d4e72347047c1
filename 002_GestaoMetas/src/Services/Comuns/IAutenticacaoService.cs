/*
 * Contract for the user session. It covers login and logout, the logged-in user and status, and
 * permission checks by name or by view model. Asynchronous calls fetch system permissions,
 * reconfiguration data and unread notifications, and mark a notification as read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Models.API.View;
using System;

namespace GestaoMetas.Services.Comuns
{
    public interface IAutenticacaoService
    {
        /// <summary>
        /// Declared as EventHandler, so handlers get no user data from the event itself and must
        /// read UsuarioLogado instead.
        /// </summary>
        event EventHandler UsuarioAutenticadoEvent;
        UsuarioViewModel UsuarioLogado { get; }
        bool Autenticado { get; }

        IEnumerable<PermissaoViewModel> ObterPermissoesValidas();

        bool UsuarioEstaLogado();
        /// <summary>
        /// Returns a UsuarioViewModel for the permission, while both Validar overloads return only
        /// a boolean.
        /// </summary>
        UsuarioViewModel Autorizar(string permissao);
        void Login();
        bool Validar(string permissao);
        bool Validar(PermissaoViewModel permissao);
        void Logout();
        Task<IEnumerable<PermissaoViewModel>> ObterPermissoesDoSistema();
        Task<ConfiguracaoViewModel> ReconfigurarAplicacao();
        Task<IEnumerable<NotificacaoViewModel>> ObterNotificacoesNaoLidasUsuario();
        Task<bool> MarcarNotificacaoComoLida(Guid IdentificadorUnico);
    }
}
