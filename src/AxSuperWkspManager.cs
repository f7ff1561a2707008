/*
 * Hosts a COM workspace-manager control on a Windows Forms surface through AxHost and exposes its
 * properties, methods and events as .NET members. AxHost drives the order: the COM object is
 * created, AttachInterfaces caches its dispatch interface in ocx, and CreateSink connects an
 * AxSuperWkspManagerEventMulticaster so that each COM event comes back through one of the internal
 * RaiseOn methods and leaves as a .NET event. Every property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. The classes at the end carry each event's
 * arguments as public fields, some of which handlers may change.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace AxSuperWkspManagerLib
{
    /// <summary>
    /// LClick is the event a designer wires up when the control is double-clicked; the Clsid here
    /// carries the same class id as the string passed to the base constructor.
    /// </summary>
    [DefaultEvent("LClick")]
    [AxHost.Clsid("{cab4d99c-1e00-4283-b579-8502c52e45c3}")]
    [DesignTimeVisible(true)]
    public class AxSuperWkspManager : AxHost
    {
        /// <summary>
        /// Each event below is raised only by its matching RaiseOn method, which the event sink
        /// calls when the COM control fires.
        /// </summary>
        public event EventHandler ReadyStateChange;
        /// <summary>
        /// The Event suffix on MouseDownEvent, ClickEvent, KeyDownEvent and the like keeps these
        /// apart from the Control events of the same short name; these carry the COM control's own
        /// argument objects.
        /// </summary>
        public event _DSuperWkspManagerEvents_MouseDownEventHandler MouseDownEvent;
        public event _DSuperWkspManagerEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DSuperWkspManagerEvents_MouseUpEventHandler MouseUpEvent;
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        public event _DSuperWkspManagerEvents_KeyDownEventHandler KeyDownEvent;
        public event _DSuperWkspManagerEvents_KeyPressEventHandler KeyPressEvent;
        public event _DSuperWkspManagerEvents_KeyUpEventHandler KeyUpEvent;
        public event _DSuperWkspManagerEvents_LClickEventHandler LClick;
        public event _DSuperWkspManagerEvents_RClickEventHandler RClick;
        public event _DSuperWkspManagerEvents_LDbClickEventHandler LDbClick;
        public event _DSuperWkspManagerEvents_ActiveTabChangedEventHandler ActiveTabChanged;
        public event _DSuperWkspManagerEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
        public event _DSuperWkspManagerEvents_AfterLabelEditEventHandler AfterLabelEdit;
        public event _DSuperWkspManagerEvents_CollapsedEventHandler Collapsed;
        public event _DSuperWkspManagerEvents_ExpandedEventHandler Expanded;
        public event _DSuperWkspManagerEvents_NodeCheckEventHandler NodeCheck;
        public event _DSuperWkspManagerEvents_NodeClickEventHandler NodeClick;
        public event EventHandler AfterRefresh;
        /// <summary>
        /// Dispatch interface of the live control; null until AttachInterfaces succeeds, and every
        /// property and method below checks it before forwarding.
        /// </summary>
        private SuperWkspManagerLib._DSuperWkspManager ocx;

        /// <summary>
        /// Sink registered with the control; it holds a back-reference to this host so it can call
        /// the RaiseOn methods.
        /// </summary>
        private AxSuperWkspManagerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection between the sink and the control's event source, kept so DetachSink can break
        /// it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Called by AxHost to subscribe to the control's events; any exception is swallowed, so if
        /// ocx is null or the connection cannot be made the host still loads but none of the events
        /// above is raised and cookie is left unset.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxSuperWkspManagerEventMulticaster(this);
                // The interface type selects which connection point of ocx is joined, and it is
                // the interface the multicaster implements, so the control can call the sink's
                // methods directly.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SuperWkspManagerLib._DSuperWkspManagerEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost when the control is torn down; any exception, including the one from a
        /// cookie that was never created, is swallowed so teardown goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost once the COM object exists; CreateSink reads ocx, so this has to run
        /// first. If the object does not support _DSuperWkspManager the cast throws, ocx stays null
        /// and every member below throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (SuperWkspManagerLib._DSuperWkspManager)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DispId 1 ties this property to that member of the control's dispatch interface; Hidden
        /// keeps the designer from writing the value into form code, so any value wanted has to be
        /// set in code after the control is created.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool DataTab
        {
            get
            {
                // ocx is null before the control is created or when attaching failed; the
                // exception names the member and marks the access as a property read.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.DataTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.DataTab = value;
                }
            }
        }

        /// <summary>
        /// Same guard-and-forward pattern as DataTab, bound to dispatch member 2; the setter's
        /// exception is tagged PropertySet.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MapTab
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.MapTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.MapTab = value;
                }
            }
        }

        /// <summary>
        /// Forwards to dispatch member 3 with the same null guard on both accessors.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LayoutTab
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.LayoutTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.LayoutTab = value;
                }
            }
        }

        /// <summary>
        /// Forwards to dispatch member 4 with the same null guard on both accessors.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ResourceTab
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.ResourceTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.ResourceTab = value;
                }
            }
        }

        /// <summary>
        /// Typed with the control's seTabLocation enum; no range check is made here, so the control
        /// receives whatever value is given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual SuperWkspManagerLib.seTabLocation TapLocation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TapLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.TapLocation;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TapLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.TapLocation = value;
                }
            }
        }

        /// <summary>
        /// Tab index as the control counts it; there is no bounds check in this wrapper, so an
        /// out-of-range value is left to the control to accept or reject, and ActiveTabChanged
        /// reports changes with the same index scheme.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual int ActiveTab
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.ActiveTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.ActiveTab = value;
                }
            }
        }

        /// <summary>
        /// Typed with the control's seSortOrder enum and forwarded without validation.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperWkspManagerLib.seSortOrder SortOrder
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SortOrder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.SortOrder;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SortOrder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.SortOrder = value;
                }
            }
        }

        /// <summary>
        /// Forwards to dispatch member 11; the name is used exactly as the control's interface
        /// spells it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual bool SenceTab
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SenceTab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.SenceTab;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SenceTab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.SenceTab = value;
                }
            }
        }

        /// <summary>
        /// Hands the workspace object to the control and returns the control's result; the argument
        /// is typed object, so no type check happens before the COM call.
        /// </summary>
        public virtual bool Connect(object objSuperworkspace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Connect(objSuperworkspace);
        }

        /// <summary>
        /// Forwards to the control with the same null guard as the other methods.
        /// </summary>
        public virtual void Disconnect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }

        /// <summary>
        /// Not marked override, so this hides Control.Refresh: a call through an AxSuperWkspManager
        /// reference reaches the COM control, while a call through a Control reference reaches
        /// Control.Refresh instead.
        /// </summary>
        public virtual void Refresh()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// The control's indexed TreeView property, exposed as a get/set method pair; nIndex is
        /// passed through unchecked.
        /// </summary>
        public virtual SuperMapLib.soTreeView get_TreeView(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TreeView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_TreeView(nIndex);
        }

        /// <summary>
        /// Stores param0 in the slot nIndex of the control's indexed TreeView property, with no
        /// index check on this side.
        /// </summary>
        public virtual void set_TreeView(int nIndex, SuperMapLib.soTreeView param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TreeView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TreeView(nIndex, param0);
        }

        /// <summary>
        /// Registered in the constructor as the design-time About action; like the other members it
        /// throws until the control is created.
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
        /// Sink entry point; with no subscribers the call does nothing, and sender is always this
        /// host because the sink passes its parent.
        /// </summary>
        internal void RaiseOnReadyStateChange(object sender, EventArgs e)
        {
            if ((ReadyStateChange != null))
            {
                ReadyStateChange(sender, e);
            }
        }

        /// <summary>
        /// The same argument object goes to every subscribed handler in turn; changes to its fields
        /// are not sent back to the control.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSuperWkspManagerEvents_MouseDownEvent e)
        {
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DSuperWkspManagerEvents_MouseMoveEvent e)
        {
            if ((MouseMoveEvent != null))
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DSuperWkspManagerEvents_MouseUpEvent e)
        {
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if ((ClickEvent != null))
            {
                ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if ((DblClick != null))
            {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// Handlers may overwrite e.keyCode; the sink copies that field back to the control after
        /// this returns, so when several handlers write it the last one's value is what the control
        /// gets.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DSuperWkspManagerEvents_KeyDownEvent e)
        {
            if ((KeyDownEvent != null))
            {
                KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// A handler that changes e.keyAscii changes the key value the control receives once the
        /// sink writes it back.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DSuperWkspManagerEvents_KeyPressEvent e)
        {
            if ((KeyPressEvent != null))
            {
                KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// As with KeyDown, e.keyCode is read back after the handlers run and returned to the
        /// control.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DSuperWkspManagerEvents_KeyUpEvent e)
        {
            if ((KeyUpEvent != null))
            {
                KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Carries the flag and the selected and parent strings exactly as the control sent them.
        /// </summary>
        internal void RaiseOnLClick(object sender, _DSuperWkspManagerEvents_LClickEvent e)
        {
            if ((LClick != null))
            {
                LClick(sender, e);
            }
        }

        internal void RaiseOnRClick(object sender, _DSuperWkspManagerEvents_RClickEvent e)
        {
            if ((RClick != null))
            {
                RClick(sender, e);
            }
        }

        internal void RaiseOnLDbClick(object sender, _DSuperWkspManagerEvents_LDbClickEvent e)
        {
            if ((LDbClick != null))
            {
                LDbClick(sender, e);
            }
        }

        /// <summary>
        /// e.index is the control's tab index, the same scheme the ActiveTab property uses.
        /// </summary>
        internal void RaiseOnActiveTabChanged(object sender, _DSuperWkspManagerEvents_ActiveTabChangedEvent e)
        {
            if ((ActiveTabChanged != null))
            {
                ActiveTabChanged(sender, e);
            }
        }

        /// <summary>
        /// A handler sets e.bCancel to true to hand true back to the control through the sink's ref
        /// parameter.
        /// </summary>
        internal void RaiseOnBeforeLabelEdit(object sender, _DSuperWkspManagerEvents_BeforeLabelEditEvent e)
        {
            if ((BeforeLabelEdit != null))
            {
                BeforeLabelEdit(sender, e);
            }
        }

        /// <summary>
        /// Only e.bCancel travels back to the control; a handler changing e.strNewString has no
        /// effect there.
        /// </summary>
        internal void RaiseOnAfterLabelEdit(object sender, _DSuperWkspManagerEvents_AfterLabelEditEvent e)
        {
            if ((AfterLabelEdit != null))
            {
                AfterLabelEdit(sender, e);
            }
        }

        /// <summary>
        /// e.objNode is the node reference the control passed; nothing is read back afterwards.
        /// </summary>
        internal void RaiseOnCollapsed(object sender, _DSuperWkspManagerEvents_CollapsedEvent e)
        {
            if ((Collapsed != null))
            {
                Collapsed(sender, e);
            }
        }

        internal void RaiseOnExpanded(object sender, _DSuperWkspManagerEvents_ExpandedEvent e)
        {
            if ((Expanded != null))
            {
                Expanded(sender, e);
            }
        }

        internal void RaiseOnNodeCheck(object sender, _DSuperWkspManagerEvents_NodeCheckEvent e)
        {
            if ((NodeCheck != null))
            {
                NodeCheck(sender, e);
            }
        }

        internal void RaiseOnNodeClick(object sender, _DSuperWkspManagerEvents_NodeClickEvent e)
        {
            if ((NodeClick != null))
            {
                NodeClick(sender, e);
            }
        }

        /// <summary>
        /// Raised with a fresh EventArgs; it carries no data.
        /// </summary>
        internal void RaiseOnAfterRefresh(object sender, EventArgs e)
        {
            if ((AfterRefresh != null))
            {
                AfterRefresh(sender, e);
            }
        }

        /// <summary>
        /// The base constructor records the CLSID of the COM class AxHost creates; the object
        /// itself is created later, which is why ocx starts null.
        /// </summary>
        public AxSuperWkspManager() :
                base("cab4d99c-1e00-4283-b579-8502c52e45c3")
        {
            // Makes AboutBox available as the About action of the designer for this control.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
    }

    /// <summary>
    /// Mouse arguments as the control reported them; button and shift are raw short values, x and y
    /// the reported position, and nothing here is sent back.
    /// </summary>
    public class _DSuperWkspManagerEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DSuperWkspManagerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DSuperWkspManagerEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DSuperWkspManagerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DSuperWkspManagerEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DSuperWkspManagerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// keyCode is written back to the control after handlers run; shift is read-only input, and
    /// changes to it are dropped.
    /// </summary>
    public class _DSuperWkspManagerEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public _DSuperWkspManagerEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// The sink copies keyAscii back into the control's ref parameter once all handlers have
    /// returned.
    /// </summary>
    public class _DSuperWkspManagerEvents_KeyPressEvent
    {
        public short keyAscii;
        public _DSuperWkspManagerEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class _DSuperWkspManagerEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;
        public _DSuperWkspManagerEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// nFlag tells what kind of item was clicked; strSelected and strParent are passed through
    /// unchanged, with no check for null or empty.
    /// </summary>
    public class _DSuperWkspManagerEvents_LClickEvent
    {
        public SuperMapLib.seSelectedItemFlag nFlag;
        public string strSelected;
        public string strParent;
        public _DSuperWkspManagerEvents_LClickEvent(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            this.nFlag = nFlag;
            this.strSelected = strSelected;
            this.strParent = strParent;
        }
    }

    public class _DSuperWkspManagerEvents_RClickEvent
    {
        public SuperMapLib.seSelectedItemFlag nFlag;
        public string strSelected;
        public string strParent;
        public _DSuperWkspManagerEvents_RClickEvent(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            this.nFlag = nFlag;
            this.strSelected = strSelected;
            this.strParent = strParent;
        }
    }

    public class _DSuperWkspManagerEvents_LDbClickEvent
    {
        public SuperMapLib.seSelectedItemFlag nFlag;
        public string strSelected;
        public string strParent;
        public _DSuperWkspManagerEvents_LDbClickEvent(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent)
        {
            this.nFlag = nFlag;
            this.strSelected = strSelected;
            this.strParent = strParent;
        }
    }

    /// <summary>
    /// Carries the new tab index only; it cannot be changed to veto the switch, since nothing is
    /// read back.
    /// </summary>
    public class _DSuperWkspManagerEvents_ActiveTabChangedEvent
    {
        public int index;
        public _DSuperWkspManagerEvents_ActiveTabChangedEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// bCancel starts as the value the control sent and is returned after handlers run, so setting
    /// it to true cancels as far as the control honours it.
    /// </summary>
    public class _DSuperWkspManagerEvents_BeforeLabelEditEvent
    {
        public bool bCancel;
        public _DSuperWkspManagerEvents_BeforeLabelEditEvent(bool bCancel)
        {
            this.bCancel = bCancel;
        }
    }

    /// <summary>
    /// bCancel is returned to the control; strNewString is input only.
    /// </summary>
    public class _DSuperWkspManagerEvents_AfterLabelEditEvent
    {
        public bool bCancel;
        public string strNewString;
        public _DSuperWkspManagerEvents_AfterLabelEditEvent(bool bCancel, string strNewString)
        {
            this.bCancel = bCancel;
            this.strNewString = strNewString;
        }
    }

    /// <summary>
    /// Holds the node reference the control passed; the Expanded, NodeCheck and NodeClick classes
    /// below carry the same single field.
    /// </summary>
    public class _DSuperWkspManagerEvents_CollapsedEvent
    {
        public SuperMapLib.soTreeNode objNode;
        public _DSuperWkspManagerEvents_CollapsedEvent(SuperMapLib.soTreeNode objNode)
        {
            this.objNode = objNode;
        }
    }

    public class _DSuperWkspManagerEvents_ExpandedEvent
    {
        public SuperMapLib.soTreeNode objNode;
        public _DSuperWkspManagerEvents_ExpandedEvent(SuperMapLib.soTreeNode objNode)
        {
            this.objNode = objNode;
        }
    }

    public class _DSuperWkspManagerEvents_NodeCheckEvent
    {
        public SuperMapLib.soTreeNode objNode;
        public _DSuperWkspManagerEvents_NodeCheckEvent(SuperMapLib.soTreeNode objNode)
        {
            this.objNode = objNode;
        }
    }

    public class _DSuperWkspManagerEvents_NodeClickEvent
    {
        public SuperMapLib.soTreeNode objNode;
        public _DSuperWkspManagerEvents_NodeClickEvent(SuperMapLib.soTreeNode objNode)
        {
            this.objNode = objNode;
        }
    }
}
