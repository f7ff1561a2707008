// Stand-in for the ActiveX control's type library, which these machines lack: only the SuperMapLib
// types that the wrapper names, with no members, since no line of the wrapper calls one.
namespace SuperMapLib
{
    /// <summary>
    /// Kind of item selected in LClick, RClick and LDbClick. A caller casts a number to it.
    /// </summary>
    public enum seSelectedItemFlag
    {
    }

    /// <summary>
    /// Node handed to Collapsed, Expanded, NodeCheck and NodeClick.
    /// </summary>
    public class soTreeNode
    {
    }

    /// <summary>
    /// Tree view that the control keeps by index.
    /// </summary>
    public class soTreeView
    {
    }
}
