/*
 * Keeps configuration in a JSON file and exposes it as a flat dictionary whose keys join nested
 * property names with colons. Load flattens the file into Data, and creates the file when it is
 * missing. Set changes memory only, until Save rebuilds the nested JSON and overwrites the whole
 * file. TryGet checks file values before the optional defaults passed to Load.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace GestaoMetas.Providers
{
    public class JsonFileConfigurationProvider : IMetasConfigurationProvider
    {
        private readonly IDictionary<string, string> _data;
        private readonly string _caminhoArquivo;
        public IDictionary<string, string> Data => _data;
        /// <summary>
        /// Only TryGet reads these defaults. Save writes them only if they are passed in
        /// explicitly.
        /// </summary>
        public IDictionary<string, string> _defaults;

        public JsonFileConfigurationProvider(string caminhoArquivo)
        {
            _caminhoArquivo = caminhoArquivo;
            _data = new Dictionary<string, string>();
        }

        public void Load(IDictionary<string, string> configuracaoPadrao = null)
        {
            _data.Clear();
            _defaults = configuracaoPadrao;
            if (!File.Exists(_caminhoArquivo))
            {
                // Data was just cleared, so a missing file is created holding an empty JSON object
                // before it is read back.
                Save();
            }
            
            var arquivo = File.ReadAllText(_caminhoArquivo);
            var json = JsonConvert.DeserializeObject<JObject>(arquivo);
            var dic = new Dictionary<string, string>();
            CriarDicionario(json, "", dic);
            foreach (var valor in dic)
            {
                _data.Add(valor.Key, valor.Value);
            }
        }

        public void Set(string key, string value)
        {
            _data[key] = value;
        }

        /// <summary>
        /// A file value takes precedence over a default for the same key. If both are missing, the
        /// result is false.
        /// </summary>
        public bool TryGet(string key, out string value) => _data.TryGetValue(key, out value) || (_defaults != null && _defaults.TryGetValue(key, out value));

        /// <summary>
        /// Recurses into nested objects and extends the key prefix at each level. For
        /// {"App":{"Contract":{"Key":"x"}}} it adds "App:Contract:Key" = "x". Leaf values are
        /// stored in string form, or as null for a JSON null.
        /// </summary>
        private void CriarDicionario(dynamic objeto, string chave, IDictionary<string, string> dicionario)
        {
            foreach (PropertyDescriptor item in (objeto as ICustomTypeDescriptor).GetProperties())
            {
                if (objeto[item.Name] is JObject)
                {
                    CriarDicionario(objeto[item.Name], chave + item.Name + ":", dicionario);
                    continue;
                }
                dicionario.Add(chave + item.Name, objeto[item.Name].Value?.ToString());

            }

        }

        /// <summary>
        /// Builds the nesting from the innermost segment outward. "App:Integration:Key" reverses to
        /// Key, Integration, App, which gives {"Key":v}, then {"Integration":{...}}, then
        /// {"App":{...}}. Merge then folds that into objeto next to the keys already added.
        /// </summary>
        private void ChaveValorParaJson(string chave, Object valor, JObject objeto = null)
        {
            if (objeto == null)
            {
                objeto = new JObject();
            }
            var sections = chave.Split(':');
            
            Array.Reverse(sections); // Ajusta ordenação
            var novoJson = new JObject();

            foreach (var item in sections)
            {
                if (item == sections.First())
                {
                    novoJson.Add(new JProperty(item, valor));
                    continue;
                }
                var vazio = new JObject();
                vazio.Add(item, novoJson);
                novoJson = vazio;
            }
            objeto.Merge(novoJson);

        }

        public void Save(IDictionary<string, string> data = null)
        {
            JObject oJson = new JObject();
            foreach (var propriedade in data ?? _data)
            {
                ChaveValorParaJson(propriedade.Key, propriedade.Value, oJson);
            }

            File.WriteAllText(_caminhoArquivo, oJson.ToString());
        }
    }
}
