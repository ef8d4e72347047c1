// Part of the DevExpress stand-in: named SVG images (placeholders, looked up by key or index).
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly List<string> keys = new List<string>();
        readonly List<SvgImage> images = new List<SvgImage>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }

        public int Count { get { return images.Count; } }

        public void Add(string key, string uri)
        {
            keys.Add(key);
            // Only the uri is kept and no SVG data is loaded, unlike DevExpress, which loads the
            // image the uri names.
            images.Add(new SvgImage(uri));
        }

        public SvgImage this[int index] { get { return index >= 0 && index < images.Count ? images[index] : null; } }
        public SvgImage this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : images[i]; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
