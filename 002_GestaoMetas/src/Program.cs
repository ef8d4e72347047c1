/*
 * Starts the desktop application. A named mutex allows only one running instance, global exception
 * handlers are hooked, and configuration is loaded from a JSON file and then from app settings. An
 * Autofac container is built from that configuration, and the user must log in before the main
 * view runs. The log service is resolved only after a successful login, so errors raised before
 * that point are shown to the user but not logged.
 */
using Autofac;
using GestaoMetas.Configurations;
using GestaoMetas.Extensions;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Presenters.Principal;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Views.Principal;
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;

namespace GestaoMetas
{
    internal static class Program
    {
        private static Mutex mutex;
        private static MetasConfiguration Configuration;

        private static IContainer Container { get; set; }
        private static ILogService _logService;
        [STAThread]
        private static void Main()
        {
            // createdNew is false when another process already owns the "GestaoMetas" mutex, and
            // in that case this second instance returns at once. The mutex is kept in a static
            // field for the life of the process.
            mutex = new Mutex(true, "GestaoMetas", out bool createdNew);
            if (!createdNew)
            {
                return;
            }

            ConfigureGlobalExceptionHandler();

            Configuration = MetasConfiguration.DefaultConfigurationFactory();
            Configuration.LoadFromJsonFile();
            Configuration.LoadFromAppSettings();


            var builder = new ContainerBuilder();
            builder.AddApplicationServicesConfiguration(Configuration);
            builder.AddApiServicesConfiguration();
            builder.AddViewsAndPresentersConfiguration();

            Container = builder.Build();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The scope is disposed only when Application.Run returns, which happens after the
            // main view closes.
            using (var scope = Container.BeginLifetimeScope())
            {
                var principal = scope.Resolve<PrincipalPresenter>();

                var autenticacao = scope.Resolve<IAutenticacaoService>();
                autenticacao.Login();

                // A failed or cancelled login ends the process with exit code 0 before any form is
                // shown.
                if (!autenticacao.Autenticado)
                {
                    System.Environment.Exit(0);
                }

                _logService = scope.Resolve<ILogService>();

                Application.Run((PrincipalView)(object)principal.View);
            }
        }
        private static void ConfigureGlobalExceptionHandler()
        {
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowExceptionDetails(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowExceptionDetails(e.ExceptionObject as Exception);
            // After the message box closes, the thread that raised the unhandled exception is
            // suspended.
            Thread.CurrentThread.Suspend();
        }

        private static void ShowExceptionDetails(Exception Ex)
        {
            // _logService stays null until login succeeds, so the ?. skips logging for earlier
            // errors. hh formats the hour on a 12-hour clock.
            _logService?.GravarLog(string.Format("{0:dd-MM-yyyy hh:mm:ss}: {1} \n{2}", DateTime.Now, Ex.Message, Ex.StackTrace));

            MessageBox.Show(Ex.Message, "Erro na execução!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
