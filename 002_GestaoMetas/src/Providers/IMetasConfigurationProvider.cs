/*
 * Contract for a store of string keys and values. Load fills Data, optionally from a given
 * dictionary. Set and TryGet write and read single entries. Save stores either Data or a
 * dictionary passed in.
 */
using System.Collections.Generic;

namespace GestaoMetas.Providers
{
    public interface IMetasConfigurationProvider
    {
        IDictionary<string, string> Data { get; }

        void Load(IDictionary<string, string> configuracaoPadrao = null);

        void Set(string key, string value);

        bool TryGet(string key, out string value);

        void Save(IDictionary<string, string> data = null);

    }
}
