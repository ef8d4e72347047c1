using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GestaoMetas.Tests.Infra
{
    /// <summary>
    /// Keeps the finalizer thread out of libgdiplus while a test's UI thread works. Debian's libgdiplus 6.1 is not safe
    /// across threads: a Font, FontFamily or other GDI+ object that nobody disposes is deleted by the finalizer thread at
    /// any time, and deleting it while the UI thread creates and draws fonts corrupts the native heap (the test host dies
    /// with "double free or corruption"). Mono runs finalizers one at a time on one thread, so while a test runs that
    /// thread waits inside a finalizer of our own; when the test ends, the UI thread lets it go and waits while it deletes
    /// what the test left, before the next test starts.
    /// </summary>
    internal sealed class Finalizadores
    {
        private readonly ManualResetEventSlim _liberados = new ManualResetEventSlim();

        public static Finalizadores Reter()
        {
            var finalizadores = new Finalizadores();
            var retidos = new ManualResetEventSlim();
            Portao.Criar(finalizadores._liberados, retidos);
            // This collects the unreachable Portao, so its finalizer runs, signals retidos and
            // blocks the finalizer thread.
            GC.Collect(0);

            // Mono scans stacks conservatively: should a stale reference keep the gate alive a while, the test starts without it.
            retidos.Wait(TimeSpan.FromSeconds(1));
            return finalizadores;
        }

        public void Liberar()
        {
            // The finalizer thread is released first. Only then can a full collection and
            // WaitForPendingFinalizers delete what the test left before the next test starts.
            _liberados.Set();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private sealed class Portao
        {
            private readonly ManualResetEventSlim _liberados;
            private readonly ManualResetEventSlim _retidos;

            private Portao(ManualResetEventSlim liberados, ManualResetEventSlim retidos)
            {
                _liberados = liberados;
                _retidos = retidos;
            }

            /// <summary>
            /// NoInlining keeps the only reference inside Criar's frame, out of Reter's stack,
            /// which Mono scans conservatively.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void Criar(ManualResetEventSlim liberados, ManualResetEventSlim retidos)
            {
                new Portao(liberados, retidos);
            }

            ~Portao()
            {
                _retidos.Set();
                // The finalizer thread stays here until Liberar.
                _liberados.Wait();
            }
        }
    }
}
