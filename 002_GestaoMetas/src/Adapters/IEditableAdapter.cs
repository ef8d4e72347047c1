/*
 * Adds access to the original and snapshot objects, plus change detection, to IEditableObject's
 * edit cycle.
 */
using System.ComponentModel;

namespace GestaoMetas.Adapters
{
    public interface IEditableAdapter : IEditableObject
    {
        object OriginalObject { get; }
        object CacheObject { get; }
        bool IsChanged();
    }
}
