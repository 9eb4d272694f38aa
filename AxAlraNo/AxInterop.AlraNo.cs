/*
 * Wraps an ActiveX control in a Windows Forms AxHost so that forms and the designer can host it
 * and call it through typed .NET members. AttachInterfaces casts the hosted COM object to ISyvano
 * and stores it in ocx. Until that succeeds, nearly every property and method throws
 * InvalidActiveXStateException, while Font and Enabled fall back to the host's own values.
 * CreateSink then uses ocx to advise an AxSyvanoEventMulticaster on the ISyvanoEvents connection
 * point and keeps the cookie, and DetachSink disconnects it. Subscribers attach to the OnXxx
 * events, and the internal RaiseOnOnXxx methods invoke their delegate fields. Arguments and
 * results pass through unchanged, and only colors and fonts are converted.
 */
namespace AxAlraNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using AlraNo;
    
    
    /// <summary>Support for binding the ActiveX control to the Windows Forms designer.</summary>
    [AxHost.Clsid("{3fe192d6-4e06-4ea9-a6b2-e51bcb407293}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxSyvano : AxHost
    {
        
        /// <summary>
        /// Null until AttachInterfaces has run successfully. Every pass-through member tests this
        /// first.
        /// </summary>
        private ISyvano ocx;
        
        /// <summary>
        /// The sink object handed to the connection point in CreateSink. It is constructed with a
        /// reference to this wrapper and is replaced by a new instance each time CreateSink runs.
        /// </summary>
        private AxSyvanoEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Only set when CreateSink succeeds, so it may be null when DetachSink runs.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The backing delegate fields below start as null. Delegate.Combine and Delegate.Remove
        /// handle null, so no initialisation is needed.
        /// </summary>
        EventHandler _ISyvanoEvents_OnActivateEvent;

        /// <summary>
        /// Backs the OnClick event. Its add and remove accessors replace it whole, and
        /// RaiseOnOnClick reads it.
        /// </summary>
        EventHandler _ISyvanoEvents_OnClickEvent;

        /// <summary>
        /// Backs OnCreate. RaiseOnOnCreate invokes it only when it is not null.
        /// </summary>
        EventHandler _ISyvanoEvents_OnCreateEvent;

        /// <summary>
        /// Backs OnDblClick and holds every subscribed handler as one combined delegate, in
        /// subscription order.
        /// </summary>
        EventHandler _ISyvanoEvents_OnDblClickEvent;

        /// <summary>
        /// Backs OnDestroy. It becomes null again once its last handler is removed.
        /// </summary>
        EventHandler _ISyvanoEvents_OnDestroyEvent;

        /// <summary>
        /// Backs OnDeactivate and is invoked through RaiseOnOnDeactivate.
        /// </summary>
        EventHandler _ISyvanoEvents_OnDeactivateEvent;

        /// <summary>
        /// Unlike the other fields, this one is typed as ISyvanoEvents_OnKeyPressEventHandler, so
        /// its handlers receive the control's key-press argument object instead of EventArgs.
        /// </summary>
        ISyvanoEvents_OnKeyPressEventHandler _ISyvanoEvents_OnKeyPressEvent;

        /// <summary>
        /// Backs OnPaint and is read by RaiseOnOnPaint.
        /// </summary>
        EventHandler _ISyvanoEvents_OnPaintEvent;

        /// <summary>
        /// The class id here must match the Clsid attribute on the class. AxHost uses this string
        /// to create the control.
        /// </summary>
        public AxSyvano() : 
                base("3fe192d6-4e06-4ea9-a6b2-e51bcb407293")
        {
            // Routes the host's About box command to AboutBox(). That method throws if the control
            // has not been attached yet.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Named CtlVisible so that it stays distinct from Control.Visible. This flag is the
        /// control's own, and Control.Visible remains the host window's.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool CtlVisible
        {
            // Reads the control's own Visible property through ocx and never touches base.Visible.
            get
            {
                if ((this.ocx == null))
                {
                    // The exception names the member and marks it as a property read, so the
                    // message shows which access happened before the control was attached.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Writes get the same check and are reported as PropertySet. The value is
                    // discarded, not stored for later.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper caches nothing, so a later read returns whatever the control
                // reports, not necessarily this value.
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps this property out of generated designer
        /// code. Its value lives only in the running control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual bool AutoScroll
        {
            // The wrapper keeps no copy of AutoScroll, so each read goes across to the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Writing before attachment throws instead of buffering the value, unlike the
                    // Font and Enabled setters.
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Named CtlAutoSize so that it stays distinct from Control.AutoSize, which applies to the
        /// host window.
        /// </summary>
        [DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's AutoSize. The inherited Control.AutoSize of the host
                // window is not read here.
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigns the control's AutoSize only. This line does not change the host window's
                // sizing.
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Border style of the control, typed by the TxActiveFormBorderStyle enum. Values pass
        /// unchanged in both directions, and this wrapper applies no range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }
        
        /// <summary>
        /// -518 is the stock dispatch id for a caption. The negative ids on this class are standard
        /// ids rather than the control's own numbering.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's caption string as received, with no null check.
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A null or empty value is forwarded as it is, and any handling of it happens
                // inside the control.
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// The control stores an OLE color (a UInt32). Both directions go through AxHost's
        /// converters, so callers always work with System.Drawing.Color.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the OLE value to a Color on read.
                return GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts back to an OLE value on write. Both accessors throw when ocx is null,
                // unlike Font and Enabled.
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }
        
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        [Browsable(true)]
        public override System.Drawing.Font Font
        {
            // Returns the control's own font only once it exists and its properties are valid.
            // Before that, the host's stored font is used, so the designer can read Font at any
            // time without an exception.
            get
            {
                // Both tests must pass. An attached control whose properties are not yet valid
                // still makes this getter read base.Font.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // get_Font is the property-get form of the control's Font. Its IFontDisp
                    // result is converted to a managed Font on every read, so nothing is cached
                    // between reads.
                    return GetFontFromIFont(this.ocx.get_Font());
                }
                return base.Font;
            }
            set
            {
                // The conversion runs before base.Font is assigned. If the conversion throws, the
                // host's font is left unchanged.
                stdole.IFontDisp font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                base.Font = value;
                // Without a control, the value is only kept in base.Font and nothing is sent to
                // the ocx at this point.
                if ((this.ocx != null))
                {
                    // let_Font is the property-put form and receives the converted IFontDisp
                    // computed above, not the managed Font. If the control is attached only later,
                    // this setter has already run and does not send it the font.
                    this.ocx.let_Font(font);
                }
            }
        }
        
        /// <summary>
        /// Forwards KeyPreview to the control. Both directions throw until the control is attached.
        /// </summary>
        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// The integer passes through unchanged. The wrapper does no scaling or range check, so a
        /// value such as 0 or a negative number reaches the control as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(206)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }
        
        /// <summary>
        /// Enum-typed pass-through. The TxPrintScale value is neither checked nor converted here.
        /// </summary>
        [DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through to the control's Scaled property, with the same attach check on
        /// both accessors.
        /// </summary>
        [DispId(208)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// This property is read-only. There is no setter, and it is hidden from the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(209)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes from the control on each call and is never cached in the
                // wrapper.
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this from the property grid, but code can still read and write it
        /// once the control is attached.
        /// </summary>
        [Browsable(false)]
        [DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        /// <summary>
        /// The string passes through unchanged in both directions. The wrapper does not check, trim
        /// or normalise it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(211)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through hidden from the property grid and from designer code. Any value is
        /// therefore set from code at run time, not persisted by the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(212)]
        [Browsable(false)]
        public virtual bool ScreenSnap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenSnap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenSnap = value;
            }
        }
        
        /// <summary>
        /// Integer pass-through with no range enforced by the wrapper, so the control decides which
        /// values it accepts.
        /// </summary>
        [DispId(213)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SnapBuffer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapBuffer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapBuffer = value;
            }
        }
        
        /// <summary>
        /// Declared public virtual without override, so it hides the protected
        /// Control.DoubleBuffered. Code using this type reads and writes the control's property,
        /// and the host's inherited painting flag is left untouched.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(214)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// This property is read-only and only reflects the control's state.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(215)]
        public virtual bool AlignDisabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read from the control on every access, with no cached copy.
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// This property is read-only and only reflects the control's state.
        /// </summary>
        [Browsable(false)]
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Nothing is cached, so two reads can differ if the control's state changes
                // between them.
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        [DispId(-514)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            // Like Font, this falls back to the host's value while the control is missing or its
            // properties are not valid, so this getter never throws.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // The control's Enabled is read only when it is attached and its properties
                    // are valid. For example, after Enabled = false is set before attachment,
                    // base.Enabled holds false and the fallback below returns false.
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host state is updated first and always. The control is only updated when it
                // exists.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    // Runs after base.Enabled has been assigned, so the host and an attached
                    // control receive the same value.
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// The add and remove accessors are Synchronized, so they lock on this instance.
        /// Subscriptions from several threads cannot lose each other's handlers.
        /// </summary>
        public event EventHandler OnActivate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns value itself, so the first subscriber
                // becomes the whole list. Adding the same handler twice makes it run twice, so
                // adding A, then B, then A gives the list A, B, A.
                this._ISyvanoEvents_OnActivateEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnActivateEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Remove takes out the last occurrence of value, so the list A, B, A becomes A, B.
                // If value was never added, the field is unchanged, and removing the only handler
                // sets the field back to null.
                this._ISyvanoEvents_OnActivateEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnActivateEvent, value)));
            }
        }
        
        /// <summary>
        /// Same locked Combine and Remove pattern as OnActivate, applied to the OnClick field.
        /// </summary>
        public event EventHandler OnClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnClickEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnClickEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnClickEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnClickEvent, value)));
            }
        }
        
        /// <summary>
        /// RaiseOnOnCreate invokes the subscribers. With none, that call does nothing.
        /// </summary>
        public event EventHandler OnCreate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnCreateEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnCreateEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnCreateEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnCreateEvent, value)));
            }
        }
        
        /// <summary>
        /// When RaiseOnOnDblClick invokes the combined delegate, handlers run in the order they
        /// were added.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnDblClickEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnDblClickEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnDblClickEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnDblClickEvent, value)));
            }
        }
        
        /// <summary>
        /// These accessors use the same instance lock as every other event accessor here, so adds
        /// and removes across all events are serialised with each other.
        /// </summary>
        public event EventHandler OnDestroy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnDestroyEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnDestroyEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnDestroyEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnDestroyEvent, value)));
            }
        }
        
        /// <summary>
        /// Has its own backing field, so removing a handler here does not affect OnActivate even
        /// when the same method is subscribed to both.
        /// </summary>
        public event EventHandler OnDeactivate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnDeactivateEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnDeactivateEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnDeactivateEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnDeactivateEvent, value)));
            }
        }
        
        /// <summary>
        /// Key presses carry the control's own event argument type rather than EventArgs, so
        /// handlers must match ISyvanoEvents_OnKeyPressEventHandler.
        /// </summary>
        public event ISyvanoEvents_OnKeyPressEventHandler OnKeyPress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The cast back is needed because Delegate.Combine returns Delegate. Both operands
                // share the key-press handler type, so the cast holds.
                this._ISyvanoEvents_OnKeyPressEvent = ((ISyvanoEvents_OnKeyPressEventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnKeyPressEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnKeyPressEvent = ((ISyvanoEvents_OnKeyPressEventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnKeyPressEvent, value)));
            }
        }
        
        /// <summary>
        /// Same pattern again for the OnPaint field, which RaiseOnOnPaint reads.
        /// </summary>
        public event EventHandler OnPaint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._ISyvanoEvents_OnPaintEvent = ((EventHandler)(System.Delegate.Combine(this._ISyvanoEvents_OnPaintEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._ISyvanoEvents_OnPaintEvent = ((EventHandler)(System.Delegate.Remove(this._ISyvanoEvents_OnPaintEvent, value)));
            }
        }
        
        /// <summary>
        /// Each ID-card read below is a direct pass-through. The returned string is whatever the
        /// control yields, and this wrapper applies no parsing or null check.
        /// </summary>
        public virtual string GetCardName()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Calls the control synchronously and returns its string untouched, so a null from the
            // control reaches the caller as null.
            string returnValue = this.ocx.GetCardName();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string for this field unchanged. Like the other card reads, it
        /// throws before attachment.
        /// </summary>
        public virtual string GetCardSex()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardSex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardSex();
            return returnValue;
        }
        
        /// <summary>
        /// Same pass-through pattern. No parsing or formatting is applied to the returned string.
        /// </summary>
        public virtual string GetCardBorn()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardBorn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardBorn();
            return returnValue;
        }
        
        /// <summary>
        /// Pass-through read. The returned string is not trimmed or split here.
        /// </summary>
        public virtual string GetCardAddress()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardAddress();
            return returnValue;
        }
        
        /// <summary>
        /// Pass-through read that returns the string exactly as the control produced it.
        /// </summary>
        public virtual string GetCardNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardNo();
            return returnValue;
        }
        
        /// <summary>
        /// The int is forwarded without a range check, so any value, negative ones included,
        /// reaches the control.
        /// </summary>
        public virtual void SetCardType(int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCardType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCardType(nType);
        }
        
        /// <summary>
        /// The sp argument goes to the control as-is.
        /// </summary>
        public virtual string GetCardInfo(string sp)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardInfo(sp);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a string from the control. The wrapper does not open, check or decode it.
        /// </summary>
        public virtual string GetCardPic()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCardPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCardPic();
            return returnValue;
        }
        
        /// <summary>
        /// The int is sent as given and not mapped to a boolean, so any nonzero or negative value
        /// reaches the control unchanged.
        /// </summary>
        public virtual void EnableWaterMark(int nEnable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableWaterMark(nEnable);
        }
        
        /// <summary>
        /// Forwards all six arguments in the same order. Strings may be null or empty, and the
        /// numbers are not range-checked before the call.
        /// </summary>
        public virtual void SetWaterMark(string sContext, string sFontName, int nFontSize, int nFontColor, int nPosition, int nTransparency)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetWaterMark(sContext, sFontName, nFontSize, nFontColor, nPosition, nTransparency);
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged. The wrapper tracks no related state.
        /// </summary>
        public virtual void ShowThumbs(int nEnable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowThumbs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowThumbs(nEnable);
        }
        
        /// <summary>
        /// The wrapper stores nothing, so GetVideoRotate returns what the control reports rather
        /// than this argument.
        /// </summary>
        public virtual void SetVideoRotate(int nRotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVideoRotate(nRotate);
        }
        
        /// <summary>
        /// Reads the control's current value on each call.
        /// </summary>
        public virtual int GetVideoRotate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetVideoRotate();
            return returnValue;
        }
        
        /// <summary>
        /// The file path goes to the control unchanged. The wrapper does not check that the file
        /// exists.
        /// </summary>
        public virtual int GetImageWidth(string sFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetImageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetImageWidth(sFile);
            return returnValue;
        }
        
        /// <summary>
        /// Same pattern as GetImageWidth: the path is passed on and the int result is returned as
        /// received.
        /// </summary>
        public virtual int GetImageHeight(string sFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetImageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetImageHeight(sFile);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a path and returns an int, and the wrapper interprets neither.
        /// </summary>
        public virtual int GetImageBpp(string sFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetImageBpp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetImageBpp(sFile);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the raw int rather than a bool, because the control's interface uses an int, so
        /// callers make their own comparison.
        /// </summary>
        public virtual int IsVertical()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsVertical", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsVertical();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the source and destination paths in that order. Nothing is returned, so this
        /// call reports no status of its own.
        /// </summary>
        public virtual void ConvertFile(string sSrc, string sDest)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConvertFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConvertFile(sSrc, sDest);
        }
        
        /// <summary>
        /// Despite the b prefix, the parameter is an int and passes through unchanged.
        /// </summary>
        public virtual void ShowAbout(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowAbout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAbout(bShow);
        }
        
        /// <summary>
        /// The mode value is forwarded unchecked.
        /// </summary>
        public virtual void SetViewMode(int nMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewMode(nMode);
        }
        
        /// <summary>
        /// All arguments, including the string buffer and its length, are passed unchanged. The int
        /// result is the control's own and is not interpreted here.
        /// </summary>
        public virtual int SaveStream(int nType, string pBuf, int pBufLen, int bAutoDeskew, int bAutoRemoveBorder, int nRatio)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SaveStream(nType, pBuf, pBufLen, bAutoDeskew, bAutoRemoveBorder, nRatio);
            return returnValue;
        }
        
        /// <summary>
        /// The string is forwarded unchanged, and null is passed on as null.
        /// </summary>
        public virtual void SetTitle(string sTitle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTitle(sTitle);
        }
        
        /// <summary>
        /// Same single-string pass-through as SetTitle.
        /// </summary>
        public virtual void SetAuthor(string sAuthor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetAuthor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAuthor(sAuthor);
        }
        
        /// <summary>
        /// Same single-string pass-through as SetTitle and SetAuthor.
        /// </summary>
        public virtual void SetCopyright(string sCopyRight)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCopyright", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCopyright(sCopyRight);
        }
        
        /// <summary>
        /// The URL, cookie and file name go to the control unchanged, and the control performs the
        /// transfer. The int result is returned as received.
        /// </summary>
        public virtual int Upload(string sUrl, string sCookie, string sFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Upload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Upload(sUrl, sCookie, sFileName);
            return returnValue;
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged. The wrapper keeps no record of it.
        /// </summary>
        public virtual void SwitchCamera(int bMain)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SwitchCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SwitchCamera(bMain);
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged, and nothing is returned.
        /// </summary>
        public virtual void SetShowMessage(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetShowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowMessage(bShow);
        }
        
        /// <summary>
        /// Saves and uploads in one call. The arguments are in a different order from SaveStream,
        /// with the flags first and the URL and cookie last.
        /// </summary>
        public virtual int UploadStream(int nType, int bAutoDeskew, int bAutoRemoveBorder, int nRatio, string sUrl, string sCookie)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UploadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.UploadStream(nType, bAutoDeskew, bAutoRemoveBorder, nRatio, sUrl, sCookie);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string as received and throws before attachment.
        /// </summary>
        public virtual string GetSn()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetSn();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the file name and returns nothing, unlike LoadSelectionFromFile, which returns
        /// an int.
        /// </summary>
        public virtual void SaveSelectionToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveSelectionToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveSelectionToFile(fileName);
        }
        
        /// <summary>
        /// Returns the control's int result unchanged, and the wrapper draws no conclusion from it.
        /// </summary>
        public virtual int LoadSelectionFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadSelectionFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.LoadSelectionFromFile(fileName);
            return returnValue;
        }
        
        /// <summary>
        /// nType is passed unchecked, and the string result is returned as it is.
        /// </summary>
        public virtual string GetVideoParam(int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetVideoParam(nType);
            return returnValue;
        }
        
        /// <summary>
        /// Although named like a setter, it returns a string, which is passed back as received.
        /// </summary>
        public virtual string SetVideoParam(int nType, string sValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SetVideoParam(nType, sValue);
            return returnValue;
        }
        
        /// <summary>
        /// The int argument goes to the control unchanged, and its string result comes back as
        /// received.
        /// </summary>
        public virtual string IncBrightness(int nValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IncBrightness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.IncBrightness(nValue);
            return returnValue;
        }
        
        /// <summary>
        /// Same shape as IncBrightness: an int in and a string out, with nothing checked in
        /// between.
        /// </summary>
        public virtual string DecBrightness(int nValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecBrightness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.DecBrightness(nValue);
            return returnValue;
        }
        
        /// <summary>
        /// An int in and the control's string out, both unchanged by the wrapper.
        /// </summary>
        public virtual string IncContrast(int nValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IncContrast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.IncContrast(nValue);
            return returnValue;
        }
        
        /// <summary>
        /// Mirrors IncContrast. The argument and result pass through untouched.
        /// </summary>
        public virtual string DecContrast(int nValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecContrast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.DecContrast(nValue);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards both paths in order and returns the int result unchecked.
        /// </summary>
        public virtual int DecryptFile(string sSrcFile, string sDestPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.DecryptFile(sSrcFile, sDestPath);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the path without checking it.
        /// </summary>
        public virtual void ShowPic(string sFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPic(sFile);
        }
        
        /// <summary>
        /// Takes no arguments and simply forwards the call once the control is attached.
        /// </summary>
        public virtual void ClosePic()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClosePic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClosePic();
        }
        
        /// <summary>
        /// Forwards two paths in order, picture file first and PDF file second, and returns the int
        /// result as received.
        /// </summary>
        public virtual int MergePdfFile(string sPicFile, string sPdfFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergePdfFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.MergePdfFile(sPicFile, sPdfFile);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards three strings in order and returns nothing.
        /// </summary>
        public virtual void MergeIDCard(string s1, string s2, string sDest)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeIDCard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MergeIDCard(s1, s2, sDest);
        }
        
        /// <summary>
        /// Returns the control's string as received.
        /// </summary>
        public virtual string CheckDevice()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.CheckDevice();
            return returnValue;
        }
        
        /// <summary>
        /// Also reached through the About box delegate set in the constructor. Like the other
        /// methods, it throws when the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Takes no arguments and returns no result. It only forwards the call.
        /// </summary>
        public virtual void StopPlay()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopPlay();
        }
        
        /// <summary>
        /// The arguments are passed in the order the control expects: type, file, deskew flag,
        /// border-removal flag, ratio, template. The int result is returned unchecked.
        /// </summary>
        public virtual int Save(int nType, string szFileName, int bAutoDeskew, int bAutoRemoveBorder, int nRatio, string szTemplateFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Save(nType, szFileName, bAutoDeskew, bAutoRemoveBorder, nRatio, szTemplateFileName);
            return returnValue;
        }
        
        /// <summary>
        /// The vertical flag is an int, not a bool, because the control's interface takes an int.
        /// The same applies to the other bXxx and nEnable parameters.
        /// </summary>
        public virtual int StartPlay(int bVertical)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.StartPlay(bVertical);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments and returns no result. It only forwards the call.
        /// </summary>
        public virtual void DisplayVideoParam()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DisplayVideoParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisplayVideoParam();
        }
        
        /// <summary>
        /// The value is forwarded unchecked, and GetJPEGQt then reads whatever the control reports.
        /// </summary>
        public virtual void SetJPEGQt(int nQt)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetJPEGQt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetJPEGQt(nQt);
        }
        
        /// <summary>
        /// Reads the control's current value on each call, with no cached copy.
        /// </summary>
        public virtual int GetJPEGQt()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetJPEGQt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetJPEGQt();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int unchanged. It calls a different control method from SetVideoRotate.
        /// </summary>
        public virtual void SetRotate(int nRotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRotate(nRotate);
        }
        
        /// <summary>
        /// Reads the value from the control on each call, with no cache.
        /// </summary>
        public virtual int GetRotate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetRotate();
            return returnValue;
        }
        
        /// <summary>
        /// The mode is forwarded unchecked.
        /// </summary>
        public virtual void SetMode(int nMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMode(nMode);
        }
        
        /// <summary>
        /// X and Y are set by separate calls, so changing both takes two calls to the control.
        /// </summary>
        public virtual void SetXDPI(int nXDPI)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetXDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXDPI(nXDPI);
        }
        
        /// <summary>
        /// Counterpart of SetXDPI for the other axis, with the same unchecked int.
        /// </summary>
        public virtual void SetYDPI(int nYDPI)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetYDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYDPI(nYDPI);
        }
        
        /// <summary>
        /// Each axis is read by its own call.
        /// </summary>
        public virtual int GetXDPI()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetXDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetXDPI();
            return returnValue;
        }
        
        /// <summary>
        /// Counterpart of GetXDPI for the other axis.
        /// </summary>
        public virtual int GetYDPI()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetYDPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetYDPI();
            return returnValue;
        }
        
        /// <summary>
        /// Read from the control on each call.
        /// </summary>
        public virtual int GetCameraWidth()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCameraWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCameraWidth();
            return returnValue;
        }
        
        /// <summary>
        /// Read from the control on each call, paired with GetCameraWidth.
        /// </summary>
        public virtual int GetCameraHeight()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCameraHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCameraHeight();
            return returnValue;
        }
        
        /// <summary>
        /// Read from the control on each call and returned as a raw int.
        /// </summary>
        public virtual int GetCameraBpp()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCameraBpp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCameraBpp();
            return returnValue;
        }
        
        /// <summary>
        /// The string is returned as received, null or empty included.
        /// </summary>
        public virtual string GetBarcode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBarcode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetBarcode();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the raw int, which is not converted to a bool here.
        /// </summary>
        public virtual int IsPlaying()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsPlaying", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsPlaying();
            return returnValue;
        }
        
        /// <summary>
        /// The version string comes from the control, not from this assembly.
        /// </summary>
        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetVersion();
            return returnValue;
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged.
        /// </summary>
        public virtual void AutoFit(int bEnable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoFit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoFit(bEnable);
        }
        
        /// <summary>
        /// The int flag is forwarded unchanged, and nothing is returned.
        /// </summary>
        public virtual void AutoWB(int bEnable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoWB(bEnable);
        }
        
        /// <summary>
        /// The corners are passed as given. This wrapper does not reorder them or check them
        /// against the image size.
        /// </summary>
        public virtual void Select(int x1, int y1, int x2, int y2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Select", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Select(x1, y1, x2, y2);
        }
        
        /// <summary>
        /// Forwards the source and destination paths and returns the int result unchecked.
        /// </summary>
        public virtual int AutoDeskew(string szSrcFileName, string szDestFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoDeskew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.AutoDeskew(szSrcFileName, szDestFileName);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string. SetFBL takes two ints instead, so the read and write forms
        /// differ in type.
        /// </summary>
        public virtual string GetFBL()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFBL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetFBL();
            return returnValue;
        }
        
        /// <summary>
        /// The width and height go to the control unchanged. The int result is returned as
        /// received.
        /// </summary>
        public virtual int SetFBL(int nWidth, int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFBL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetFBL(nWidth, nHeight);
            return returnValue;
        }
        
        /// <summary>
        /// Connects the control's event source to the multicaster so that the OnXxx events below
        /// can fire. Any failure is swallowed. In that case the cookie stays null and none of the
        /// wrapper's events are ever raised, while property and method calls still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie because the connection point needs
                // a live sink object to advise.
                this.eventMulticaster = new AxSyvanoEventMulticaster(this);
                // Advises on the ISyvanoEvents source interface of the ocx. If ocx is still null
                // here, the constructor throws and the catch below absorbs it.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ISyvanoEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink. If CreateSink failed, cookie is null and the resulting exception is
        /// swallowed, so teardown never fails on this path.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect unadvises the multicaster from the connection point, and after that
                // the control's events no longer reach it.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fetches the control's typed interface. If the cast fails, the exception is swallowed and
        /// ocx stays null. Every member that checks ocx then throws InvalidActiveXStateException
        /// instead of a cast error.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted COM object. The cast to ISyvano is the step that fails
                // if the object does not implement that interface.
                this.ocx = ((ISyvano)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster when the control fires the event. With no subscribers, the
        /// event is silently dropped.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnActivateEvent != null)
            {
                // Invokes every combined handler in order. An exception in one handler stops the
                // rest and propagates to the caller.
                this._ISyvanoEvents_OnActivateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Takes the sender and EventArgs from its caller and passes both on unchanged.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnClickEvent != null)
            {
                this._ISyvanoEvents_OnClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when OnCreate has no subscribers.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnCreateEvent != null)
            {
                this._ISyvanoEvents_OnCreateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null test and invocation as the other raise methods.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnDblClickEvent != null)
            {
                this._ISyvanoEvents_OnDblClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to the OnDestroy subscribers. With none, it has no effect.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnDestroyEvent != null)
            {
                this._ISyvanoEvents_OnDestroyEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to the OnDeactivate subscribers, in the order they were added.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnDeactivateEvent != null)
            {
                this._ISyvanoEvents_OnDeactivateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the control's key-press argument object through unchanged.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, ISyvanoEvents_OnKeyPressEvent e)
        {
            if (this._ISyvanoEvents_OnKeyPressEvent != null)
            {
                this._ISyvanoEvents_OnKeyPressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to the OnPaint subscribers. The handlers run on whichever thread calls this
        /// method.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if (this._ISyvanoEvents_OnPaintEvent != null)
            {
                this._ISyvanoEvents_OnPaintEvent(sender, e);
            }
        }
    }
}
