/*
 * Declares managed COM interop types for an ActiveX control: a dispatch interface whose only call,
 * AboutBox, goes through a fixed dispatch id, and a coclass interface so managed code can write
 * new BinEngine31vc7() to create the control. An event provider is built from the control's
 * runtime wrapper, used as a connection point container, and Init then looks up the control's
 * event connection point and creates an empty sink list.
 */
namespace BinEngine31vc7Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DBinEngine31vc7Events_SinkHelper : _DBinEngine31vc7Events
    {
        public int m_dwCookie;

        internal _DBinEngine31vc7Events_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DBinEngine31vc7Events_EventProvider : _DBinEngine31vc7Events_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, which creates it empty.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint pPoint;
            // These bytes form the GUID of the event interface whose connection point is
            // requested.
            Guid riid = new Guid(new byte[] { 0xbf, 0xf8, 0x20, 50, 7, 0x84, 0xfc, 0x43, 140, 0x9e, 11, 0x90, 0xb6, 0x87, 0xf4, 0x8a });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pPoint);
            this.m_ConnectionPoint = pPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _DBinEngine31vc7Events_EventProvider(object RCWObject)
        {
            // The cast throws InvalidCastException if the wrapper does not support connection
            // points.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RCWObject;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [Guid("4343BA55-1F21-488F-A217-CEAF75B805C6"), ComImport, TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _DBinEngine31vc7
    {
        /// <summary>
        /// Dispatch id -552 is the standard id ActiveX controls use for their About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The CoClass attribute maps new BinEngine31vc7() to creating BinEngine31vc7Class.
    /// </summary>
    [Guid("4BE7F233-9091-422C-912F-498869C32A3D"), CoClass(typeof(BinEngine31vc7Class)), ComImport]
    public interface BinEngine31vc7 : _DBinEngine31vc7, _DBinEngine31vc7Events_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names the event interface the class raises events through.
    /// </summary>
    [Guid("4BE7F233-9091-422C-912F-498869C32A3D"), TypeLibType((short) 34), ClassInterface((short) 0), ComSourceInterfaces("BinEngine31vc7Lib._DBinEngine31vc7Events\0\0"), ComImport]
    public class BinEngine31vc7Class : _DBinEngine31vc7, BinEngine31vc7, _DBinEngine31vc7Events_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
