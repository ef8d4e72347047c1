/*
 * Shows error, information, question and warning message boxes through the injected
 * IMessageBoxService. Each wrapper fixes the icon and returns the user's DialogResult, and all but
 * the question wrapper also fix the buttons to OK. The class also holds a BindingList of
 * notification view models.
 */
using GestaoMetas.Models.Usuarios;
using System.ComponentModel;
using System.Windows.Forms;

namespace GestaoMetas.Services.Comuns
{
    public class NotificacaoService : INotificacaoService
    {
        /// <summary>
        /// BindingList raises ListChanged on each add or remove, so controls bound to Notificacoes
        /// refresh. The getter exposes this one instance, which is created with the service and
        /// never replaced.
        /// </summary>
        private readonly BindingList<NotificacaoViewModel> _notificacoes = new BindingList<NotificacaoViewModel>();
        public BindingList<NotificacaoViewModel> Notificacoes => _notificacoes;

        private readonly IMessageBoxService _messageBoxService;

        public NotificacaoService(IMessageBoxService messageBoxService)
        {
            _messageBoxService = messageBoxService;
        }


        public DialogResult ShowError(string text, string caption)
        {
            return _messageBoxService.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult ShowInformation(string text, string caption)
        {
            return _messageBoxService.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The caller picks the buttons here, so the result can be Yes, No, Cancel or another
        /// choice as well as OK.
        /// </summary>
        public DialogResult ShowQuestion(string text, string caption, MessageBoxButtons buttons)
        {
            return _messageBoxService.Show(text, caption, buttons, MessageBoxIcon.Question);
        }

        public DialogResult ShowWarning(string text, string caption)
        {
            return _messageBoxService.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
