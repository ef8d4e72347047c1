using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Tests.Agrupamentos
{
    /// <summary>
    /// Does what a user does in the dialogs that a screen opens, each time one shows. The Robo of the harness answers each
    /// form once, but these presenters keep one editor and one search dialog and show them again and again; and a Robo step
    /// runs inside its timer, which Mono does not fire again while the step runs, so a dialog that the step opens in turn
    /// (the search opened from the editor) would never be answered. Here each step runs from the dialog's own message loop.
    /// Message boxes are still answered by the Robo.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        /// <summary>
        /// Every 50 ms the open forms are checked for one that has a queued step.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly List<KeyValuePair<Type, Action<Form>>> _passos = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> _emAtendimento = new HashSet<Form>();
        private Exception _erro;

        public Dialogos()
        {
            _timer.Tick += (s, e) => Verificar();
            _timer.Start();
        }

        /// <summary>Runs the step the next time a form of this type shows.</summary>
        public void Quando<T>(Action<T> acao) where T : Form
        {
            _passos.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => acao((T)f)));
        }

        private void Verificar()
        {
            // ToList takes a copy, since the steps open and close forms while this runs. A form
            // already being handled is skipped until it hides.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_emAtendimento.Contains(f)).ToList())
            {
                // IsInstanceOfType also matches subclasses; steps for one type run in the order
                // they were queued.
                var passo = _passos.FirstOrDefault(p => p.Key.IsInstanceOfType(form));
                if (passo.Value == null)
                    continue;

                // Removed before it runs, so each step answers exactly one showing.
                _passos.Remove(passo);
                // The form stays marked until it hides, so a later tick cannot give the same
                // showing a second step; once shown again it can take the next one.
                _emAtendimento.Add(form);
                EventHandler escondido = null;
                escondido = (s, e) =>
                {
                    if (form.Visible)
                        return;
                    _emAtendimento.Remove(form);
                    form.VisibleChanged -= escondido;
                };
                form.VisibleChanged += escondido;
                // BeginInvoke runs the step from the dialog's own message loop, not inside this
                // tick, so a dialog the step opens is still checked.
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        passo.Value(form);
                    }
                    catch (Exception e)
                    {
                        // Only the first error is kept. The form is closed so that whatever is
                        // waiting on it returns and the test reaches Dispose.
                        _erro = _erro ?? e;
                        form.Close();
                    }
                }));
                // At most one form per tick; the others wait for the next tick.
                return;
            }
        }

        /// <summary>Stops answering; an error a step met is thrown here, so the test fails with it.</summary>
        public void Dispose()
        {
            _timer.Dispose();
            if (_erro != null)
                throw new InvalidOperationException("Um passo num diálogo falhou: " + _erro.Message, _erro);
        }
    }
}
