using GestaoMetas.Tests.Infra;
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace GestaoMetas.Tests.Filiais
{
    /// <summary>
    /// The steps a user takes in a modal dialog, run from the dialog's own message loop once the robot's step has returned,
    /// so the dialogs they open in turn get their own steps. The dialog is closed at the end; an error is given back by Aguardar.
    /// </summary>
    internal sealed class Roteiro
    {
        private Exception _erro;
        private bool _fim;

        public void Iniciar(Form dialogo, Action passos)
        {
            // Queued, so it runs on the dialog's message loop once the robot's handler has
            // returned and the dialog is showing.
            dialogo.BeginInvoke(new Action(() =>
            {
                try
                {
                    passos();
                }
                catch (Exception e)
                {
                    _erro = e;
                }
                finally
                {
                    // Set before closing, so Aguardar stops waiting even if Close fails.
                    _fim = true;
                    // The steps may already have closed the dialog, for example with Cancel or
                    // Apply.
                    if (dialogo.Visible)
                    {
                        dialogo.Close();
                    }
                }
            }));
        }

        public void Aguardar(int segundos = 60)
        {
            Ui.Esperar(() => _fim, segundos);
            if (_erro != null)
            {
                // Rethrows on the test's thread and keeps the original stack trace.
                ExceptionDispatchInfo.Capture(_erro).Throw();
            }
        }
    }
}
