namespace AxAlraNo
{
    using System;
    using System.Runtime.InteropServices;

    public delegate void ISyvanoEvents_OnKeyPressEventHandler(object sender, ISyvanoEvents_OnKeyPressEvent e);

    /// <summary>
    /// Carries the key code of OnKeyPress; a handler may change key, and the control gets it back.
    /// </summary>
    public class ISyvanoEvents_OnKeyPressEvent
    {
        public short key;

        public ISyvanoEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// Event sink handed to the control's connection point; turns each ISyvanoEvents call into the
    /// matching event of the parent AxSyvano, with the parent as sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSyvanoEventMulticaster : AlraNo.ISyvanoEvents
    {
        private AxSyvano parent;

        public AxSyvanoEventMulticaster(AxSyvano parent)
        {
            this.parent = parent;
        }

        public virtual void OnActivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnActivate(this.parent, e);
        }

        public virtual void OnClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnCreate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnCreate(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnDestroy()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDestroy(this.parent, e);
        }

        public virtual void OnDeactivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDeactivate(this.parent, e);
        }

        /// <summary>
        /// The handler's key goes back to the control through the ref parameter.
        /// </summary>
        public virtual void OnKeyPress(ref short Key)
        {
            ISyvanoEvents_OnKeyPressEvent e = new ISyvanoEvents_OnKeyPressEvent(Key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            Key = e.key;
        }

        public virtual void OnPaint()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPaint(this.parent, e);
        }
    }
}
