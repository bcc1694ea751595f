/*
 * Declares managed COM interop types for an ActiveX control: a dispatch interface with nine
 * properties and AboutBox, which goes through a fixed dispatch id, and a coclass interface so
 * managed code can write new BinEngine31vc7() to create the control. An event provider is built
 * from the control's runtime wrapper, used as a connection point container, and Init then looks
 * up the control's event connection point and creates an empty sink list.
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

    internal sealed class _DBinEngine31vc7Events_EventProvider : _DBinEngine31vc7Events_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, which creates it empty.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // These bytes form the GUID of the event interface whose connection point is
            // requested.
            Guid riid = new Guid(new byte[] { 0xbf, 0xf8, 0x20, 50, 7, 0x84, 0xfc, 0x43, 140, 0x9e, 11, 0x90, 0xb6, 0x87, 0xf4, 0x8a });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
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

        /// <summary>
        /// Called by Dispose. Once Init has run, it disconnects every sink helper from the
        /// control's event connection point.
        /// </summary>
        public void Finalize()
        {
            if (this.m_ConnectionPoint == null)
            {
                return;
            }
            foreach (_DBinEngine31vc7Events_SinkHelper helper in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
        }
    }

    /// <summary>
    /// The control's event (source) interface. Its Guid is the one Init builds from bytes.
    /// </summary>
    [Guid("3220F8BF-8407-43FC-8C9E-0B90B687F48A"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBinEngine31vc7Events
    {
    }

    /// <summary>
    /// ComEventInterface registers the event provider for the event interface.
    /// </summary>
    [ComEventInterface(typeof(_DBinEngine31vc7Events), typeof(_DBinEngine31vc7Events_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DBinEngine31vc7Events_Event
    {
    }

    [Guid("4343BA55-1F21-488F-A217-CEAF75B805C6"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBinEngine31vc7
    {
        [DispId(1)]
        string quelle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] set; }

        [DispId(2)]
        string ziel { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(3)]
        string passwort { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] set; }

        [DispId(4)]
        string datei { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] set; }

        [DispId(5)]
        int rand1 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6)]
        int rand2 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7)]
        int passcs { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] set; }

        [DispId(8)]
        int fehler { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] set; }

        [DispId(9)]
        int edsmode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] set; }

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
    [Guid("4BE7F233-9091-422C-912F-498869C32A3D"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BinEngine31vc7Lib._DBinEngine31vc7Events\0\0"), ComImport]
    public class BinEngine31vc7Class : _DBinEngine31vc7, BinEngine31vc7, _DBinEngine31vc7Events_Event
    {
        [DispId(1)]
        public virtual extern string quelle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] set; }

        [DispId(2)]
        public virtual extern string ziel { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(3)]
        public virtual extern string passwort { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] set; }

        [DispId(4)]
        public virtual extern string datei { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] set; }

        [DispId(5)]
        public virtual extern int rand1 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6)]
        public virtual extern int rand2 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7)]
        public virtual extern int passcs { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] set; }

        [DispId(8)]
        public virtual extern int fehler { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] set; }

        [DispId(9)]
        public virtual extern int edsmode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] set; }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
