// Part of the DevExpress stand-in: holds the badges shown over the owner form's items.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager() { Elements = new AdornerElementCollection(this); }
        public AdornerUIManager(IContainer container) : this() { container?.Add(this); }

        public Control Owner { get; set; }
        public AdornerElementCollection Elements { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
