/*
 * Declares delegate signatures for control events; the before-action delegate takes its cancel
 * flag by reference, so a handler's value reaches the caller.
 */
using System;

namespace RallaTor.Controls
{
    public delegate void AfterActionEventHandler(DevExpress.XtraBars.BarItem buttonClicked);
    public delegate void AfterGetDataEventHandler();
    public delegate void BeforeActionEventHandler(ref bool cancel);
    public delegate void BeforeGetRowEventHandler(object sender, EventArgs e);
}
