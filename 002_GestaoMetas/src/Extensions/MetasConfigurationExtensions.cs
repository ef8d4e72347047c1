/*
 * Flattens a MetasConfiguration object graph into string keys joined by ":". It also attaches a
 * JSON file provider and an app-settings provider to the configuration. The providers are added in
 * the order in which the load methods are called.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Providers;

#endregion

namespace GestaoMetas.Extensions
{
    public static class MetasConfigurationExtensions
    {
        public static IDictionary<string, string> ToDictionary(this MetasConfiguration configuration, string name = null)
        {
            var dictionary = new Dictionary<string, string>();

            ToDictionaryInternal(dictionary, configuration, name);

            return dictionary;
        }

        /// <summary>
        /// Walks the public properties of each object and skips null values. Only primitives and
        /// strings are stored as values. A repeated key overwrites the earlier entry.
        /// </summary>
        private static void ToDictionaryInternal(IDictionary<string, string> dictionary, object source, string name)
        {
            foreach (var propertyInfo in source.GetType().GetProperties())
            {
                var key = name == null ? propertyInfo.Name : name + ":" + propertyInfo.Name;
                var value = propertyInfo.GetValue(source, null);

                if (value != null)
                {
                    Type valueType = value.GetType();

                    // The string test must come before the IEnumerable test, because a string is
                    // also IEnumerable and would otherwise be split into characters. Types such as
                    // decimal, DateTime and enums are neither primitive nor string, so they are
                    // walked as objects.
                    if (valueType.IsPrimitive || valueType == typeof(string))
                    {
                        dictionary[key] = value.ToString();
                    }
                    else if (value is IEnumerable)
                    {
                        var i = 0;

                        foreach (var item in (IEnumerable)value)
                        {
                            // Collection items get an index suffix. A list property Itens whose
                            // first item has Nome yields the key "Itens[0]:Nome".
                            ToDictionaryInternal(dictionary, item, key + "[" + i + "]");
                            i++;
                        }
                    }
                    else
                    {
                        ToDictionaryInternal(dictionary, value, key);
                    }
                }
            }
        }

        public static void LoadFromJsonFile(this MetasConfiguration configuration)
        {
            // The folder sits under the machine-wide common application data directory. If
            // creating it fails, the error is only written to the console, and the provider is
            // still given the path.
            var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Fornecedor Exemplo\GestaoMetas";

            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Não foi possível criar a pasta de configurações da aplicação: {0}", e);
                }
            }

            var path2 = Path.Combine(path, "config.json");

            configuration.AddProvider(new JsonFileConfigurationProvider(path2));
        }

        public static void LoadFromAppSettings(this MetasConfiguration configuration)
        {
            configuration.AddProvider(new AppSettingsConfigurationProvider());
        }
    }
}
