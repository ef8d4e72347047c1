// Part of the DevExpress stand-in: the workspace (layout) manager of a form; holds its settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Animation;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }

        public Control TargetControl { get; set; }
        public BaseTransition TransitionType { get; set; }
    }
}
