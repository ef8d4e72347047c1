/*
 * Wraps an object for in-place editing. BeginEdit stores a clone as a snapshot, CancelEdit copies
 * the snapshot's values back onto the original, EndEdit takes a fresh snapshot, and IsChanged
 * compares the original with the snapshot.
 */
using GestaoMetas.Extensions;

namespace GestaoMetas.Adapters
{
    public class EditableAdapter<TObject> : IEditableAdapter
    {
        private TObject _originalObject;
        private TObject _cacheObject;
        public object OriginalObject => _originalObject;
        public object CacheObject => _cacheObject;

        public EditableAdapter(TObject origin)
        {
            _originalObject = origin;
        }

        /// <summary>
        /// Must run before CancelEdit or IsChanged, since until then the snapshot field holds its
        /// default value.
        /// </summary>
        public void BeginEdit()
        {
            _cacheObject = _originalObject.Clone();
        }

        public void CancelEdit()
        {
            _cacheObject.CopyValuesTo(_originalObject);
        }

        public void EndEdit()
        {
            _cacheObject = _originalObject.Clone();
        }

        public bool IsChanged()
        {
            return !_originalObject.IsEquals(_cacheObject);
        }
    }
}
