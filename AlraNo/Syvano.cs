namespace AlraNo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the camera control: ISyvano plus its events, the type the control is
    /// created and declared as.
    /// </summary>
    [ComImport, Guid("EC929DB2-E8E0-4474-93D9-1F0BB7CF3654"), CoClass(typeof(SyvanoClass))]
    public interface Syvano : ISyvano, ISyvanoEvents_Event
    {
    }

    /// <summary>
    /// The control's ISyvanoEvents source as .NET events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISyvanoEvents_Event
    {
        event ISyvanoEvents_OnActivateEventHandler OnActivate;
        event ISyvanoEvents_OnClickEventHandler OnClick;
        event ISyvanoEvents_OnCreateEventHandler OnCreate;
        event ISyvanoEvents_OnDblClickEventHandler OnDblClick;
        event ISyvanoEvents_OnDestroyEventHandler OnDestroy;
        event ISyvanoEvents_OnDeactivateEventHandler OnDeactivate;
        event ISyvanoEvents_OnKeyPressEventHandler OnKeyPress;
        event ISyvanoEvents_OnPaintEventHandler OnPaint;
    }
}
