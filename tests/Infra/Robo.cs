using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Tests.Infra
{
    /// <summary>
    /// Answers the modal dialogs that a screen opens while a test runs: each step waits for a form of its type,
    /// and the program's message boxes are read (Mensagens) and answered with Resposta.
    /// </summary>
    public sealed class Robo : IDisposable
    {
        /// <summary>
        /// WinForms timers tick on the UI thread, also inside a modal loop, so steps run while
        /// ShowDialog blocks the test.
        /// </summary>
        private readonly Timer _timerPassos = new Timer { Interval = 50 };
        private readonly Timer _timerMensagens = new Timer { Interval = 50 };
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> _passos = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// A dialog stays visible until it returns, so each form is handled only once.
        /// </summary>
        private readonly HashSet<Form> _atendidos = new HashSet<Form>();

        public List<string> Mensagens { get; } = new List<string>();

        public DialogResult Resposta { get; set; } = DialogResult.Yes;

        public Robo()
        {
            _timerPassos.Tick += (s, e) => Verificar(false);
            _timerMensagens.Tick += (s, e) => Verificar(true);
            _timerPassos.Start();
            _timerMensagens.Start();
        }

        public Robo QuandoAbrir<T>(Action<T> acao) where T : Form
        {
            _passos.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => acao((T)f)));
            return this;
        }

        // Two timers: a step may wait for a message box, which the other timer answers meanwhile.
        private void Verificar(bool mensagens)
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_atendidos.Contains(f)).ToList())
            {
                // Only a modal form of exactly the XtraForm type counts as a message box.
                // Subclasses go to the steps.
                if (mensagens && form.GetType() == typeof(XtraForm) && form.Modal)
                {
                    _atendidos.Add(form);
                    Mensagens.Add(string.Join(" ", Ui.Controles<Label>(form).Select(l => l.Text)));
                    var botoes = Ui.Controles<Button>(form).ToList();
                    // If no button matches Resposta, the first button is used.
                    var botao = botoes.FirstOrDefault(b => b.DialogResult == Resposta) ?? botoes.First();
                    form.DialogResult = botao.DialogResult;
                    // Only one form is handled per tick.
                    return;
                }

                // The first matching step is taken, and each step is used once.
                var passo = _passos.FirstOrDefault(p => p.Key(form));
                if (!mensagens && passo.Value != null)
                {
                    _atendidos.Add(form);
                    _passos.Remove(passo);
                    passo.Value(form);
                    return;
                }
            }
        }

        public void Dispose()
        {
            _timerPassos.Dispose();
            _timerMensagens.Dispose();
        }
    }
}
