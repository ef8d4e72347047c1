/*
 * Declares the main window contract. It raises sign-out and notification double-click events,
 * exposes DevExpress controls for toasts, badge, document manager, ribbon and SVG images, and
 * accepts a notification binding list, the logged-in user and forms to show.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToastNotifications;
using GestaoMetas.Models.Usuarios;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GestaoMetas.Views.Principal
{
    public interface IPrincipalView : IViewBase
    {
        event EventHandler SairClickEvent;
        event EventHandler NotificacaoDoubleClickEvent;

        /// <summary>
        /// These properties return the DevExpress components themselves, so callers can work with
        /// the controls directly instead of going through methods.
        /// </summary>
        ToastNotificationsManager ToastNotificationsManager { get; }
        Badge NotificacaoBadge { get; }
        DocumentManager DocumentManager { get; }
        RibbonControl RibbonControl { get; }
        SvgImageCollection SvgImageCollection { get; }

        void DefinirDataSourceNotificacoesUsuario(BindingList<NotificacaoViewModel> notificacoes);
        void AtualizarInformacoesUsuarioLogado(UsuarioViewModel usuario);
        void MostarJanela(Form formulario);
    }
}
