using GestaoMetas.Tests.Infra;
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace GestaoMetas.Tests.Campanhas
{
    /// <summary>
    /// Answers the next showing of a dialog of one type (the screens reuse their dialogs, which the harness's Robo answers once):
    /// the steps run from the dialog's own message loop once the timer's tick has returned, so the dialogs they open get answered too.
    /// The steps close the dialog; when they fail, it is cancelled and the failure is thrown again by Aguardar.
    /// </summary>
    internal sealed class Dialogo<T> : IDisposable where T : Form
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private Exception _erro;
        private bool _fim;

        public Dialogo(Action<T> passos)
        {
            _timer.Tick += (s, e) =>
            {
                // Only a visible modal form of this type counts, so a hidden instance kept for
                // reuse is not picked up.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }

                // The timer stops before the steps run, so one Dialogo answers a single showing.
                _timer.Stop();
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        passos(form);
                    }
                    catch (Exception erro)
                    {
                        _erro = erro;
                        // If the steps already closed the dialog, its result is left as they set
                        // it.
                        if (form.Visible)
                        {
                            form.DialogResult = DialogResult.Cancel;
                            form.Close();
                        }
                    }
                    finally
                    {
                        // This is set in finally so that Aguardar also returns when the steps
                        // throw.
                        _fim = true;
                    }
                }));
            };
            _timer.Start();
        }

        /// <summary>Waits until the dialog has been answered; its steps' failure, if any, is thrown here.</summary>
        public void Aguardar(int segundos = 60)
        {
            try
            {
                Ui.Esperar(() => _fim, segundos);
            }
            finally
            {
                // The timer is disposed even when the wait times out, so it can't answer a later
                // dialog.
                Dispose();
            }

            if (_erro != null)
            {
                // Capture rethrows with the steps' original stack trace.
                ExceptionDispatchInfo.Capture(_erro).Throw();
            }
        }

        public void Dispose() => _timer.Dispose();
    }
}
