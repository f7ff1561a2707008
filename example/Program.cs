/*
 * Drives the wrapper from a console. It first reads a property with no control attached, then
 * plants a SuperWkspManagerClass in the wrapper's private ocx field by reflection and advises that
 * control of an event forwarder built on the wrapper. After that, wrapper calls reach the control,
 * and events travel back from the control or forwarder to the handlers on the wrapper. Attaching
 * has to come before any call that needs the control, and handlers have to be subscribed before
 * Refresh or the forwarder calls, or their output never appears.
 */
namespace Example
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using AxSuperWkspManagerLib;
    using SuperWkspManagerLib;

    /// <summary>
    /// Drives the wrapper through each of its jobs against the stand-in control in stubs/, one line
    /// of output per step.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            AxSuperWkspManager wrapper = new AxSuperWkspManager();
            // The read is expected to throw because ocx is still unset; catching it lets the run
            // go on.
            try
            {
                Console.WriteLine("DataTab = " + wrapper.DataTab);
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("Before a control is attached: " + ex.GetType().Name + ": " + ex.Message);
            }

            // Mono's AxHost has no COM, so it never calls GetOcx nor connects the event sink. This
            // does AxHost's part by hand: sets ocx as AttachInterfaces would, and advises the
            // control of the forwarder as CreateSink's ConnectionPointCookie would.
            SuperWkspManagerClass control = new SuperWkspManagerClass();
            // The string must match the wrapper's private field name exactly, or GetField returns
            // null and SetValue throws NullReferenceException.
            typeof(AxSuperWkspManager).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wrapper, control);
            AxSuperWkspManagerEventMulticaster forwarder = new AxSuperWkspManagerEventMulticaster(wrapper);
            // Without Advise the control's sink stays null, so Refresh would raise no
            // AfterRefresh.
            control.Advise(forwarder);

            wrapper.AfterRefresh += (sender, e) => Console.WriteLine("AfterRefresh raised by " + sender.GetType().Name);
            wrapper.LClick += (sender, e) => Console.WriteLine("LClick saw flag " + (int)e.nFlag + ", selected '" + e.strSelected + "', parent '" + e.strParent + "'");
            wrapper.KeyPressEvent += (sender, e) =>
            {
                // Only lower-case ASCII letters change, for example 'a' (97) becomes 97 - 97 + 65
                // = 65, which is 'A'; the printout after KeyPress shows the new value reaching the
                // caller.
                if ((e.keyAscii >= 'a') && (e.keyAscii <= 'z'))
                {
                    e.keyAscii = (short)(e.keyAscii - 'a' + 'A');
                }
            };

            wrapper.DataTab = true;
            wrapper.MapTab = true;
            wrapper.LayoutTab = false;
            wrapper.ResourceTab = true;
            wrapper.SenceTab = false;
            wrapper.TapLocation = (seTabLocation)1;
            wrapper.ActiveTab = 2;
            wrapper.SortOrder = (seSortOrder)1;
            Console.WriteLine("Tabs: DataTab=" + wrapper.DataTab + " MapTab=" + wrapper.MapTab + " LayoutTab=" + wrapper.LayoutTab
                + " ResourceTab=" + wrapper.ResourceTab + " SenceTab=" + wrapper.SenceTab + " TapLocation=" + (int)wrapper.TapLocation
                + " ActiveTab=" + wrapper.ActiveTab + " SortOrder=" + (int)wrapper.SortOrder);

            // Connect(null) runs first, so the later Connect(new object()) leaves a workspace
            // connected; the control returns false for null and true otherwise.
            bool nullResult = wrapper.Connect(null);
            Console.WriteLine("Connect(workspace) = " + wrapper.Connect(new object()) + ", Connect(null) = " + nullResult);

            wrapper.Refresh();

            SuperMapLib.soTreeView view = new SuperMapLib.soTreeView();
            wrapper.set_TreeView(1, view);
            // Index 0 was never set, so the control's TryGetValue leaves the view null.
            Console.WriteLine("Tree view at 1 given back: " + (wrapper.get_TreeView(1) == view) + ", at 0: " + (wrapper.get_TreeView(0) == null ? "null" : "a view"));

            wrapper.ShowAboutBox();
            Console.WriteLine("About box calls on the control: " + control.AboutBoxCount);

            // Calls the forwarder directly, as the control would, so the LClick handler prints
            // flag 1 with "Roads" and "Data".
            forwarder.LClick((SuperMapLib.seSelectedItemFlag)1, "Roads", "Data");
            short key = (short)'a';
            forwarder.KeyPress(ref key);
            Console.WriteLine("KeyPress of 'a' comes back as '" + (char)key + "'");

            wrapper.Disconnect();
            // Disconnect sets the control's Workspace to null, so this prints "gone".
            Console.WriteLine("After Disconnect the workspace is " + (control.Workspace == null ? "gone" : "still there"));
        }
    }
}
