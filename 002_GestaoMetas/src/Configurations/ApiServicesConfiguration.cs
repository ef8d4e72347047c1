/*
 * Registers the application's service classes with an Autofac ContainerBuilder so that consumers
 * resolve each one through its interface. Every registration except LogService uses
 * InstancePerDependency, which gives each resolution or constructor injection its own new object.
 * LogService is SingleInstance, so one object is created and reused for the container's lifetime.
 * Autofac reads these registrations only when the builder is built, so this method must be called
 * before Build.
 */
#region

using Autofac;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.AgrupamentoProduto;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Gamificacao;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.IntegracaoHistorico;
using GestaoMetas.Services.MetasCampanha;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Services.Parametrizacao.Objetivo;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Services.Pagamentos;
using GestaoMetas.Services.Relatorios;
using GestaoMetas.Services.StoredEvents;

#endregion

namespace GestaoMetas.Configurations
{
    public static class ApiServicesConfiguration
    {
        /// <summary>
        /// Extension on ContainerBuilder, called as builder.AddApiServicesConfiguration(). Calling
        /// it twice registers every type again; Autofac then resolves the most recent registration
        /// by default, and IEnumerable resolutions return duplicates.
        /// </summary>
        public static void AddApiServicesConfiguration(this ContainerBuilder builder)
        {
            // InstancePerDependency here and below means no state is shared between consumers of
            // these services. Autofac still tracks disposable instances and disposes them with the
            // lifetime scope that resolved them.
            builder.RegisterType<SelecaoRegistrosService>()
                .As<ISelecaoRegistrosService>()
                .InstancePerDependency();

            builder.RegisterType<ConsultaRegistroService>()
                .As<IConsultaRegistroService>()
                .InstancePerDependency();

            builder.RegisterType<ObjetivosService>()
                .As<IObjetivosService>()
                .InstancePerDependency();

            builder.RegisterType<FilialService>()
                .As<IFilialService>()
                .InstancePerDependency();

            builder.RegisterType<UsuarioService>()
                .As<IUsuarioService>()
                .InstancePerDependency();

            builder.RegisterType<AgrupamentosProdutosFaturamentoService>()
                .As<IAgrupamentosProdutosFaturamentoService>()
                .InstancePerDependency();
            
            builder.RegisterType<AgrupamentosProdutosCampanhaService>()
                .As<IAgrupamentosProdutosCampanhaService>()
                .InstancePerDependency();      

            builder.RegisterType<NivelFuncionarioService>()
                .As<INivelFuncionarioService>()
                .InstancePerDependency();

            builder.RegisterType<DashboardService>()
                .As<IDashboardService>()
                .InstancePerDependency();

            builder.RegisterType<MetaFaturamentoService>()
                .As<IMetaFaturamentoService>()
                .InstancePerDependency();

            builder.RegisterType<VendasService>()
                .As<IVendasService>()
                .InstancePerDependency();

            builder.RegisterType<PagamentoService>()
                .As<IPagamentoService>()
                .InstancePerDependency();

            builder.RegisterType<PagamentoMetaCampanhaService>()
                .As<IPagamentoMetaCampanhaService>()
                .InstancePerDependency();

            builder.RegisterType<MetaCampanhaService>()
                .As<IMetaCampanhaService>()
                .InstancePerDependency();

            builder.RegisterType<StoredEventsService>()
                .As<IStoredEventsService>()
                .InstancePerDependency();

            builder.RegisterType<FuncionarioService>()
                .As<IFuncionarioService>()
                .InstancePerDependency();

            // Fully qualified names pick the ProdutosService and IProdutosService from
            // Parametrizacao.AgrupamentoProduto, a namespace not among the using directives,
            // rather than any same-named type in the imported namespaces.
            builder.RegisterType<GestaoMetas.Services.Parametrizacao.AgrupamentoProduto.ProdutosService>()
                .As<GestaoMetas.Services.Parametrizacao.AgrupamentoProduto.IProdutosService>()
                .InstancePerDependency();

            builder.RegisterType<GrupoPrincipalPesquisaService>()
                .As<IGrupoPrincipalPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<ProdutoPesquisaService>()
                .As<IProdutoPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<CategoriaPesquisaService>()
                .As<ICategoriaPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<LaboratoriosPesquisaService>()
                .As<ILaboratoriosPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<SubgrupoPesquisaService>()
                .As<ISubgrupoPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<MetaFaturamentoPesquisaService>()
                .As<IMetaFaturamentoPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<UsuarioPesquisaService>()
                .As<IUsuarioPesquisaService>()
                .InstancePerDependency();

            builder.RegisterType<FuncionarioPesquisaService>()
                .As<IFuncionarioPesquisaService>()
                .InstancePerDependency();

            // The only singleton. Every service that takes ILogService, including the transient
            // ones above, receives this same object, so any state it keeps is shared by all of
            // them across the application's lifetime.
            builder.RegisterType<LogService>()
                .As<ILogService>()
                .SingleInstance();

            builder.RegisterType<IntegracaoHistoricoService>()
                .As<IIntegracaoHistoricoService>()
                .InstancePerDependency();

            builder.RegisterType<RelatoriosService>()
                .As<IRelatoriosService>()
                .InstancePerDependency();
        }
    }
}
