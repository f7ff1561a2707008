// Stand-in for the workspace manager ActiveX control and its type library, which these machines
// lack (there is no COM here): the interfaces and enums that the wrapper calls, and a plain control
// that does the work from what it is given.
namespace SuperWkspManagerLib
{
    using System.Collections.Generic;

    /// <summary>
    /// Where the control draws its tabs. A caller casts a number to it.
    /// </summary>
    public enum seTabLocation
    {
    }

    /// <summary>
    /// Order of the items in the trees. A caller casts a number to it.
    /// </summary>
    public enum seSortOrder
    {
    }

    /// <summary>
    /// The control's interface, with the members that AxSuperWkspManager calls.
    /// </summary>
    public interface _DSuperWkspManager
    {
        bool DataTab { get; set; }
        bool MapTab { get; set; }
        bool LayoutTab { get; set; }
        bool ResourceTab { get; set; }
        seTabLocation TapLocation { get; set; }
        int ActiveTab { get; set; }
        seSortOrder SortOrder { get; set; }
        bool SenceTab { get; set; }
        bool Connect(object objSuperworkspace);
        void Disconnect();
        void Refresh();
        SuperMapLib.soTreeView get_TreeView(int nIndex);
        void set_TreeView(int nIndex, SuperMapLib.soTreeView param0);
        void AboutBox();
    }

    /// <summary>
    /// The control's event interface, which AxSuperWkspManagerEventMulticaster implements.
    /// </summary>
    public interface _DSuperWkspManagerEvents
    {
        void ReadyStateChange();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void Click();
        void DblClick();
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void LClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent);
        void RClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent);
        void LDbClick(SuperMapLib.seSelectedItemFlag nFlag, string strSelected, string strParent);
        void ActiveTabChanged(int index);
        void BeforeLabelEdit(ref bool bCancel);
        void AfterLabelEdit(ref bool bCancel, string strNewString);
        void Collapsed(SuperMapLib.soTreeNode objNode);
        void Expanded(SuperMapLib.soTreeNode objNode);
        void NodeCheck(SuperMapLib.soTreeNode objNode);
        void NodeClick(SuperMapLib.soTreeNode objNode);
        void AfterRefresh();
    }

    /// <summary>
    /// The control itself: keeps what it is given and hands it back.
    /// </summary>
    public class SuperWkspManagerClass : _DSuperWkspManager
    {
        private Dictionary<int, SuperMapLib.soTreeView> treeViews = new Dictionary<int, SuperMapLib.soTreeView>();

        private _DSuperWkspManagerEvents sink;

        public bool DataTab { get; set; }
        public bool MapTab { get; set; }
        public bool LayoutTab { get; set; }
        public bool ResourceTab { get; set; }
        public seTabLocation TapLocation { get; set; }
        public int ActiveTab { get; set; }
        public seSortOrder SortOrder { get; set; }
        public bool SenceTab { get; set; }

        /// <summary>
        /// The workspace given to Connect, null while none is connected.
        /// </summary>
        public object Workspace { get; private set; }

        /// <summary>
        /// No window is shown here; each AboutBox call is counted instead.
        /// </summary>
        public int AboutBoxCount { get; private set; }

        /// <summary>
        /// Keeps the event sink, as the control's connection point does on Windows.
        /// </summary>
        public void Advise(_DSuperWkspManagerEvents sink)
        {
            this.sink = sink;
        }

        public bool Connect(object objSuperworkspace)
        {
            this.Workspace = objSuperworkspace;
            return (objSuperworkspace != null);
        }

        public void Disconnect()
        {
            this.Workspace = null;
        }

        public void Refresh()
        {
            if ((this.sink != null))
            {
                this.sink.AfterRefresh();
            }
        }

        public SuperMapLib.soTreeView get_TreeView(int nIndex)
        {
            SuperMapLib.soTreeView view;
            this.treeViews.TryGetValue(nIndex, out view);
            return view;
        }

        public void set_TreeView(int nIndex, SuperMapLib.soTreeView param0)
        {
            this.treeViews[nIndex] = param0;
        }

        public void AboutBox()
        {
            this.AboutBoxCount++;
        }
    }
}
