/*
 * Tests for the wrapper, each on a fresh AxSuperWkspManager, so no state is shared between tests.
 * Property, connection, tree-view and about-box tests attach a SuperWkspManagerClass through
 * Attach and check that values set on the wrapper land on the control and read back equal. The
 * event tests skip the control and call an AxSuperWkspManagerEventMulticaster's methods directly,
 * as the control would, then check what the wrapper's handlers receive, including values written
 * back through ref arguments. One test attaches nothing and expects every kind of call to throw.
 */
namespace AxSuperWkspManagerLib.Tests
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using SuperMapLib;
    using SuperWkspManagerLib;
    using Xunit;

    public class AxSuperWkspManagerTests
    {
        /// <summary>
        /// Mono's AxHost has no COM and never attaches a control, so this does AxHost's part by
        /// hand: sets ocx as AttachInterfaces does with GetOcx, and advises the control of the
        /// forwarder as CreateSink does through its ConnectionPointCookie.
        /// </summary>
        private static SuperWkspManagerClass Attach(AxSuperWkspManager wrapper)
        {
            // A new control per call keeps each test's state apart.
            SuperWkspManagerClass control = new SuperWkspManagerClass();
            // If the field name stops matching, GetField returns null and every test that attaches
            // fails here with NullReferenceException.
            typeof(AxSuperWkspManager).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wrapper, control);
            // The forwarder is held only by the control's sink field; that reference is what lets
            // Refresh reach AfterRefresh handlers.
            control.Advise(new AxSuperWkspManagerEventMulticaster(wrapper));
            return control;
        }

        [Fact]
        public void TabSettingsReachTheControlAndComeBack()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            SuperWkspManagerClass control = Attach(wrapper);
            wrapper.DataTab = true;
            wrapper.MapTab = false;
            wrapper.LayoutTab = true;
            wrapper.ResourceTab = false;
            wrapper.SenceTab = true;
            // The bools alternate, so swapping any two neighbouring properties changes the result;
            // the enums have no named members, so numbers are cast.
            wrapper.TapLocation = (seTabLocation)2;
            wrapper.ActiveTab = 3;
            wrapper.SortOrder = (seSortOrder)1;

            // Boxed enums equal only the same enum type, so expected holds casts rather than plain
            // ints.
            object[] expected = new object[] { true, false, true, false, true, (seTabLocation)2, 3, (seSortOrder)1 };
            // The first assert checks that the sets reached the control; the second checks that
            // the wrapper's getters read the same values back.
            Assert.Equal(expected,
                new object[] { control.DataTab, control.MapTab, control.LayoutTab, control.ResourceTab, control.SenceTab, control.TapLocation, control.ActiveTab, control.SortOrder });
            Assert.Equal(expected,
                new object[] { wrapper.DataTab, wrapper.MapTab, wrapper.LayoutTab, wrapper.ResourceTab, wrapper.SenceTab, wrapper.TapLocation, wrapper.ActiveTab, wrapper.SortOrder });
        }

        [Fact]
        public void ConnectRefreshAndDisconnectAWorkspace()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            SuperWkspManagerClass control = Attach(wrapper);
            object workspace = new object();
            object refreshedBy = null;
            // refreshedBy stays null unless the handler runs, so Assert.Same proves both that
            // AfterRefresh fired and that the sender is the wrapper.
            wrapper.AfterRefresh += (sender, e) => refreshedBy = sender;

            Assert.True(wrapper.Connect(workspace));
            Assert.Same(workspace, control.Workspace);
            wrapper.Refresh();
            Assert.Same(wrapper, refreshedBy);
            wrapper.Disconnect();
            Assert.Null(control.Workspace);
            // After Disconnect, Connect(null) stores null on the control and returns false.
            Assert.False(wrapper.Connect(null));
        }

        [Fact]
        public void TreeViewsAreKeptByIndex()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            Attach(wrapper);
            soTreeView first = new soTreeView();
            soTreeView second = new soTreeView();
            // Distinct objects at 0 and 1 let Assert.Same show that each index keeps its own view.
            wrapper.set_TreeView(0, first);
            wrapper.set_TreeView(1, second);

            Assert.Same(first, wrapper.get_TreeView(0));
            Assert.Same(second, wrapper.get_TreeView(1));
        }

        [Fact]
        public void ShowAboutBoxReachesTheControl()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            SuperWkspManagerClass control = Attach(wrapper);
            wrapper.ShowAboutBox();

            // A count of 1 shows one AboutBox call for one ShowAboutBox.
            Assert.Equal(1, control.AboutBoxCount);
        }

        [Fact]
        public void WithoutAControlCallsThrowInvalidActiveXState()
        {
            // With no Attach, ocx is unset.
            AxSuperWkspManager wrapper = new AxSuperWkspManager();

            // A getter, a setter and a method call are each expected to throw, so all three kinds
            // of member are covered.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.DataTab);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.ActiveTab = 1);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.Connect(new object()));
        }

        [Fact]
        public void ControlEventsAreRaisedOnTheWrapper()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            AxSuperWkspManagerEventMulticaster forwarder = new AxSuperWkspManagerEventMulticaster(wrapper);
            soTreeNode node = new soTreeNode();
            short key = 65;
            bool cancel = false;

            // No handler is subscribed yet: nothing may throw.
            forwarder.MouseDown(1, 0, 10, 20);
            forwarder.LClick((seSelectedItemFlag)1, "Roads", "Data");
            forwarder.KeyPress(ref key);
            forwarder.AfterLabelEdit(ref cancel, "Rivers");
            forwarder.NodeClick(node);

            // One slot per handler; a slot left null because its handler never ran makes the
            // matching Assert.Equal fail.
            object[] seen = new object[6];
            wrapper.MouseDownEvent += (sender, e) => seen[0] = new object[] { sender, e.button, e.shift, e.x, e.y };
            wrapper.LClick += (sender, e) => seen[1] = new object[] { sender, e.nFlag, e.strSelected, e.strParent };
            wrapper.RClick += (sender, e) => seen[2] = new object[] { sender, e.nFlag, e.strSelected, e.strParent };
            wrapper.LDbClick += (sender, e) => seen[3] = new object[] { sender, e.nFlag, e.strSelected, e.strParent };
            wrapper.Expanded += (sender, e) => seen[4] = new object[] { sender, e.objNode };
            wrapper.ActiveTabChanged += (sender, e) => seen[5] = new object[] { sender, e.index };
            // Button, shift, x and y are all distinct, so arguments passed in the wrong order
            // would show.
            forwarder.MouseDown(1, 2, 10, 20);
            forwarder.LClick((seSelectedItemFlag)1, "Roads", "Data");
            forwarder.RClick((seSelectedItemFlag)2, "Map1", "Maps");
            // An empty parent string is expected to arrive unchanged.
            forwarder.LDbClick((seSelectedItemFlag)3, "Layout1", "");
            forwarder.Expanded(node);
            forwarder.ActiveTabChanged(4);

            // The (short) casts are needed because a boxed short never equals a boxed int.
            Assert.Equal(new object[] { wrapper, (short)1, (short)2, 10, 20 }, (object[])seen[0]);
            Assert.Equal(new object[] { wrapper, (seSelectedItemFlag)1, "Roads", "Data" }, (object[])seen[1]);
            Assert.Equal(new object[] { wrapper, (seSelectedItemFlag)2, "Map1", "Maps" }, (object[])seen[2]);
            Assert.Equal(new object[] { wrapper, (seSelectedItemFlag)3, "Layout1", "" }, (object[])seen[3]);
            Assert.Equal(new object[] { wrapper, node }, (object[])seen[4]);
            Assert.Equal(new object[] { wrapper, 4 }, (object[])seen[5]);
        }

        [Fact]
        public void HandlersWriteBackKeysAndLabelEditCancel()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            AxSuperWkspManagerEventMulticaster forwarder = new AxSuperWkspManagerEventMulticaster(wrapper);
            wrapper.KeyDownEvent += (sender, e) => e.keyCode = 0;
            wrapper.KeyUpEvent += (sender, e) => e.keyCode = (short)(e.keyCode + 1);
            wrapper.KeyPressEvent += (sender, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
            wrapper.BeforeLabelEdit += (sender, e) => e.bCancel = true;
            wrapper.AfterLabelEdit += (sender, e) => e.bCancel = (e.strNewString == "");
            // Traced: down 65 becomes 0, up 65 becomes 66, and press 97 ('a') becomes 65 ('A').
            short down = 65, up = 65, press = 97;
            // The edit flags start opposite to what the handlers set: beforeCancel goes from false
            // to true, afterCancel gets "" and so becomes true, and afterKeep gets "Rivers" and so
            // becomes false. Each change therefore proves the handler's value came back.
            bool beforeCancel = false, afterCancel = false, afterKeep = true;

            forwarder.KeyDown(ref down, 0);
            forwarder.KeyUp(ref up, 0);
            forwarder.KeyPress(ref press);
            forwarder.BeforeLabelEdit(ref beforeCancel);
            forwarder.AfterLabelEdit(ref afterCancel, "");
            forwarder.AfterLabelEdit(ref afterKeep, "Rivers");

            Assert.Equal(new object[] { (short)0, (short)66, (short)'A', true, true, false },
                new object[] { down, up, press, beforeCancel, afterCancel, afterKeep });
        }
    }
}
