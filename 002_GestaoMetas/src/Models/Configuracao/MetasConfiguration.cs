/*
 * Holds the settings tree (App, Api, Development) and fills it from providers. Each provider first
 * receives the current settings through ToDictionary. Its Data entries are then written into the
 * tree by DefinirValor, which follows colon-separated keys through properties by reflection.
 * UpdateConfigurationKey sends one value to every provider and to the tree, and SaveChanges calls
 * Save on each provider in the order they were added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GestaoMetas.Extensions;
using GestaoMetas.Providers;

namespace GestaoMetas.Models.Configuracao
{
    /// <summary>
    /// Configuração da aplicação: os valores padrão são sobrepostos pelos provedores
    /// na ordem em que são adicionados (o último adicionado prevalece).
    /// </summary>
    public class MetasConfiguration : IMetasConfiguration
    {
        private readonly List<IMetasConfigurationProvider> _providers = new List<IMetasConfigurationProvider>();

        public AppConfiguration App { get; private set; } = new AppConfiguration();

        public ApiMetasConfiguration Api { get; private set; } = new ApiMetasConfiguration();

        public ConfiguracaoDesenvolvimento Development { get; private set; } = new ConfiguracaoDesenvolvimento();

        public static MetasConfiguration DefaultConfigurationFactory()
        {
            return new MetasConfiguration();
        }

        public void AddProvider(IMetasConfigurationProvider provider)
        {
            // Load runs before this provider's own entries are applied, so it sees the defaults
            // plus whatever earlier providers set.
            provider.Load(this.ToDictionary());
            _providers.Add(provider);

            foreach (var item in provider.Data)
            {
                DefinirValor(item.Key, item.Value);
            }
        }

        public void UpdateConfigurationKey(string chave, object valor)
        {
            // Invariant text keeps a decimal such as 30.5 as "30.5", which DefinirValor parses
            // back with the same culture.
            var texto = Convert.ToString(valor, CultureInfo.InvariantCulture);

            foreach (var provider in _providers)
            {
                provider.Set(chave, texto);
            }

            DefinirValor(chave, texto);
        }

        public void SaveChanges()
        {
            foreach (var provider in _providers)
            {
                provider.Save();
            }
        }

        private void DefinirValor(string chave, string valor)
        {
            object objeto = this;
            var secoes = chave.Split(':');

            // For "Api:GestaoMetas:Timeout" the loop steps into Api and then GestaoMetas, and the
            // last part names the property to set.
            for (var i = 0; i < secoes.Length - 1; i++)
            {
                objeto = objeto.GetType().GetProperty(secoes[i])?.GetValue(objeto, null);

                // A missing or null section makes the whole key be ignored without error.
                if (objeto == null)
                    return;
            }

            var propriedade = objeto.GetType().GetProperty(secoes[secoes.Length - 1]);

            // Names must match exactly, case included. An unknown name or a property without a
            // setter is skipped.
            if (propriedade == null || !propriedade.CanWrite)
                return;

            // ChangeType throws FormatException when the text doesn't parse to the property type,
            // for example "abc" for Timeout.
            propriedade.SetValue(objeto, Convert.ChangeType(valor, propriedade.PropertyType, CultureInfo.InvariantCulture), null);
        }
    }
}
