/*
 * Reads a JSON settings file in the application's base directory and flattens it into
 * colon-separated keys, so {"A":{"B":1}} becomes "A:B" = "1". Load clears the dictionary before
 * refilling it, and TryGet only reads what the last Load stored. Set and Save have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace GestaoMetas.Providers
{
    public class AppSettingsConfigurationProvider : IMetasConfigurationProvider
    {
        private readonly IDictionary<string, string> _data;
        private readonly string _caminhoArquivo;

        public IDictionary<string, string> Data => _data;

        public AppSettingsConfigurationProvider()
        {
            _caminhoArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.Development.json");
            _data = new Dictionary<string, string>();
        }

        public void Load(IDictionary<string, string> configuracaoPadrao = null)
        {
            _data.Clear();

            // With no file, the dictionary stays empty after being cleared.
            if (!File.Exists(_caminhoArquivo)) return;

            var objetoConfiguracoes = Newtonsoft.Json.JsonConvert.DeserializeObject(File.ReadAllText(_caminhoArquivo));            

            var dicionario = new Dictionary<string, string>();
            CriarDicionario(objetoConfiguracoes, "", dicionario);

            foreach (var item in dicionario)
                _data.Add(item.Key, item.Value);
        }

        public void Set(string key, string value)
        {
        }

        public bool TryGet(string key, out string value)
        {
            return _data.TryGetValue(key, out value);
        }

        private void CriarDicionario(dynamic objeto, string chave, IDictionary<string, string> dicionario)
        {
            foreach (PropertyDescriptor descriptor in (objeto as ICustomTypeDescriptor).GetProperties())
            {
                // Nested objects recurse with the property name and a colon added to the prefix.
                if (objeto[descriptor.Name] is Newtonsoft.Json.Linq.JObject)
                    CriarDicionario(objeto[descriptor.Name], chave + descriptor.Name + ":", dicionario);
                else if (objeto[descriptor.Name] is Newtonsoft.Json.Linq.JValue)
                    dicionario.Add(chave + descriptor.Name, Convert.ToString(objeto[descriptor.Name].Value));
            }
        }

        public void Save(IDictionary<string, string> data = null)
        {

        }
    }
}
