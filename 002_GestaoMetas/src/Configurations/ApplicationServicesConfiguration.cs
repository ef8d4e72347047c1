/*
 * Registers the application's shared services with an Autofac container builder. Every
 * registration here uses SingleInstance, so each interface resolves to one object for the
 * container's lifetime, and that object's state is shared by every component that depends on it.
 * The configuration object is registered as a ready-made instance rather than built by the
 * container, so it must exist before this extension is called.
 */
using Autofac;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Services;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Configurations
{
    public static class ApplicationServicesConfiguration
    {
        public static void AddApplicationServicesConfiguration(
            this ContainerBuilder builder,
            IMetasConfiguration configuration)
        {
            // Because the argument is typed as IMetasConfiguration, Autofac's generic inference
            // exposes the instance under that interface.
            builder.RegisterInstance(configuration).SingleInstance();
            builder.RegisterType<MetasApiHttpClient>().As<IMetasApiHttpClient>().SingleInstance();
            builder.RegisterType<AutenticacaoService>().As<IAutenticacaoService>().SingleInstance();
            builder.RegisterType<NavegacaoService>().As<INavegacaoService>().SingleInstance();
            builder.RegisterType<RibbonMenuService>().As<IRibbonMenuService>().SingleInstance();
            builder.RegisterType<ApplicationServices>().As<IApplicationServices>().SingleInstance();
            builder.RegisterType<MessageBoxService>().As<IMessageBoxService>().SingleInstance();
            builder.RegisterType<NotificacaoService>().As<INotificacaoService>().SingleInstance();
            builder.RegisterType<AtivacaoService>().As<IAtivacaoService>().SingleInstance();
            builder.RegisterType<BindingService>().As<IBindingService>()
                .SingleInstance();
        }
    }
}
