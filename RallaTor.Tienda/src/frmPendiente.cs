using System;
using System.Windows.Forms;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda
{
    /// <summary>
    /// Base of the screens whose job is not written yet. They construct, so the callers' access
    /// checks and casts work, but opening one (Init, or ShowDialog on the screen's own type)
    /// throws NotImplementedException naming the job as the menus name it.
    /// </summary>
    public class frmPendiente : frmBase
    {
        private readonly string trabajo;

        protected frmPendiente(string trabajo)
        {
            Name = GetType().Name;
            Text = trabajo;
            this.trabajo = trabajo;
        }

        public override void Init(object[] pArgs) { throw new NotImplementedException(trabajo); }

        public new DialogResult ShowDialog() { throw new NotImplementedException(trabajo); }

        public new DialogResult ShowDialog(IWin32Window owner) { throw new NotImplementedException(trabajo); }
    }
}
