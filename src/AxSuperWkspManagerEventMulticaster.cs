/*
 * Receives the COM control's events and turns each into a call on the owning AxSuperWkspManager.
 * Each method of the _DSuperWkspManagerEvents interface wraps its arguments in the matching
 * event-argument object and passes it, with the host as sender, to the host's internal RaiseOn
 * method. For events with ref parameters the argument object is read again after the handlers run,
 * and its field is written back so the control sees what the handlers set. The delegates at the
 * end give each argument type its handler signature.
 */
namespace AxSuperWkspManagerLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    /// <summary>
    /// With no class interface generated, COM sees only the implemented event interface, which is
    /// what the connection point calls into.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSuperWkspManagerEventMulticaster : SuperWkspManagerLib._DSuperWkspManagerEvents
    {
        
        /// <summary>
        /// Host whose events are raised; set once in the constructor and used as sender for every
        /// event.
        /// </summary>
        private AxSuperWkspManager parent;
        
        public AxSuperWkspManagerEventMulticaster(AxSuperWkspManager parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Parameterless notifications get a new EventArgs on each call.
        /// </summary>
        public virtual void ReadyStateChange()
        {
            parent.RaiseOnReadyStateChange(parent, new System.EventArgs());
        }
        
        /// <summary>
        /// In-only arguments are wrapped and forwarded; the argument object is discarded
        /// afterwards.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            parent.RaiseOnMouseDownEvent(parent, new _DSuperWkspManagerEvents_MouseDownEvent(button, shift, x, y));
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            parent.RaiseOnMouseMoveEvent(parent, new _DSuperWkspManagerEvents_MouseMoveEvent(button, shift, x, y));
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            parent.RaiseOnMouseUpEvent(parent, new _DSuperWkspManagerEvents_MouseUpEvent(button, shift, x, y));
        }
        
        public virtual void Click()
        {
            parent.RaiseOnClickEvent(parent, new System.EventArgs());
        }
        
        public virtual void DblClick()
        {
            parent.RaiseOnDblClick(parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Order matters: build the argument, run the handlers, then copy keyCode into the ref
        /// parameter. Example: keyCode 65 arrives, a handler sets e.keyCode to 0, and the control
        /// receives 0; shift is not ref, so changes to it are dropped.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DSuperWkspManagerEvents_KeyDownEvent e = new _DSuperWkspManagerEvents_KeyDownEvent(keyCode, shift);             
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Same read-back as KeyDown: whatever e.keyAscii holds after the handlers is what the
        /// control sees.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DSuperWkspManagerEvents_KeyPressEvent e = new _DSuperWkspManagerEvents_KeyPressEvent(keyAscii);             
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Same sequence as KeyDown, writing e.keyCode back after the handlers have run.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DSuperWkspManagerEvents_KeyUpEvent e = new _DSuperWkspManagerEvents_KeyUpEvent(keyCode, shift);             
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// No ref parameters, so the argument object is not read back.
        /// </summary>
        public virtual void LClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            parent.RaiseOnLClick(parent, new _DSuperWkspManagerEvents_LClickEvent(nFlag, strSelected, strParent));
        }
        
        public virtual void RClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            parent.RaiseOnRClick(parent, new _DSuperWkspManagerEvents_RClickEvent(nFlag, strSelected, strParent));
        }
        
        public virtual void LDbClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            parent.RaiseOnLDbClick(parent, new _DSuperWkspManagerEvents_LDbClickEvent(nFlag, strSelected, strParent));
        }
        
        /// <summary>
        /// Forwards the index only; handlers cannot alter what the control does with the change.
        /// </summary>
        public virtual void ActiveTabChanged(int index)
        {
            parent.RaiseOnActiveTabChanged(parent, new _DSuperWkspManagerEvents_ActiveTabChangedEvent(index));
        }
        
        /// <summary>
        /// Handlers see the control's incoming bCancel and may change it; the final field value is
        /// returned, so if one handler sets true and a later one sets false, false goes back.
        /// </summary>
        public virtual void BeforeLabelEdit(ref bool bCancel)
        {
            _DSuperWkspManagerEvents_BeforeLabelEditEvent e = new _DSuperWkspManagerEvents_BeforeLabelEditEvent(bCancel);             
            parent.RaiseOnBeforeLabelEdit(parent, e);
            bCancel = e.bCancel;
        }
        
        /// <summary>
        /// strNewString is not a ref parameter, so only bCancel is written back to the control.
        /// </summary>
        public virtual void AfterLabelEdit(ref bool bCancel, string strNewString)
        {
            _DSuperWkspManagerEvents_AfterLabelEditEvent e = new _DSuperWkspManagerEvents_AfterLabelEditEvent(bCancel, strNewString);             
            parent.RaiseOnAfterLabelEdit(parent, e);
            bCancel = e.bCancel;
        }
        
        /// <summary>
        /// Node events pass the node reference through untouched and read nothing back.
        /// </summary>
        public virtual void Collapsed(SuperMapLib.soTreeNode objNode)
        {
            parent.RaiseOnCollapsed(parent, new _DSuperWkspManagerEvents_CollapsedEvent(objNode));
        }
        
        public virtual void Expanded(SuperMapLib.soTreeNode objNode)
        {
            parent.RaiseOnExpanded(parent, new _DSuperWkspManagerEvents_ExpandedEvent(objNode));
        }
        
        public virtual void NodeCheck(SuperMapLib.soTreeNode objNode)
        {
            parent.RaiseOnNodeCheck(parent, new _DSuperWkspManagerEvents_NodeCheckEvent(objNode));
        }
        
        public virtual void NodeClick(SuperMapLib.soTreeNode objNode)
        {
            parent.RaiseOnNodeClick(parent, new _DSuperWkspManagerEvents_NodeClickEvent(objNode));
        }
        
        /// <summary>
        /// Raised with a new EventArgs; the control passes no data.
        /// </summary>
        public virtual void AfterRefresh()
        {
            parent.RaiseOnAfterRefresh(parent, new System.EventArgs());
        }
    }
    
    /// <summary>
    /// Handler signatures for the host's events: sender is the host and e the argument object the
    /// sink built.
    /// </summary>
    public delegate void _DSuperWkspManagerEvents_MouseDownEventHandler(object sender, _DSuperWkspManagerEvents_MouseDownEvent e);
    
    public delegate void _DSuperWkspManagerEvents_MouseMoveEventHandler(object sender, _DSuperWkspManagerEvents_MouseMoveEvent e);
    
    public delegate void _DSuperWkspManagerEvents_MouseUpEventHandler(object sender, _DSuperWkspManagerEvents_MouseUpEvent e);
    
    public delegate void _DSuperWkspManagerEvents_KeyDownEventHandler(object sender, _DSuperWkspManagerEvents_KeyDownEvent e);
    
    public delegate void _DSuperWkspManagerEvents_KeyPressEventHandler(object sender, _DSuperWkspManagerEvents_KeyPressEvent e);
    
    public delegate void _DSuperWkspManagerEvents_KeyUpEventHandler(object sender, _DSuperWkspManagerEvents_KeyUpEvent e);
    
    public delegate void _DSuperWkspManagerEvents_LClickEventHandler(object sender, _DSuperWkspManagerEvents_LClickEvent e);
    
    public delegate void _DSuperWkspManagerEvents_RClickEventHandler(object sender, _DSuperWkspManagerEvents_RClickEvent e);
    
    public delegate void _DSuperWkspManagerEvents_LDbClickEventHandler(object sender, _DSuperWkspManagerEvents_LDbClickEvent e);
    
    public delegate void _DSuperWkspManagerEvents_ActiveTabChangedEventHandler(object sender, _DSuperWkspManagerEvents_ActiveTabChangedEvent e);
    
    public delegate void _DSuperWkspManagerEvents_BeforeLabelEditEventHandler(object sender, _DSuperWkspManagerEvents_BeforeLabelEditEvent e);
    
    public delegate void _DSuperWkspManagerEvents_AfterLabelEditEventHandler(object sender, _DSuperWkspManagerEvents_AfterLabelEditEvent e);
    
    public delegate void _DSuperWkspManagerEvents_CollapsedEventHandler(object sender, _DSuperWkspManagerEvents_CollapsedEvent e);
    
    public delegate void _DSuperWkspManagerEvents_ExpandedEventHandler(object sender, _DSuperWkspManagerEvents_ExpandedEvent e);
    
    public delegate void _DSuperWkspManagerEvents_NodeCheckEventHandler(object sender, _DSuperWkspManagerEvents_NodeCheckEvent e);
    
    public delegate void _DSuperWkspManagerEvents_NodeClickEventHandler(object sender, _DSuperWkspManagerEvents_NodeClickEvent e);
}
