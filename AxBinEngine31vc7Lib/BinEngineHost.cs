/*
 * Hosts a COM component as a Windows Forms control and passes each of its properties and its about
 * box straight through to that component. AttachInterfaces stores the component's interface in
 * ocx. Until that has happened, every property and AboutBox throw InvalidActiveXStateException
 * instead of calling it. CreateSink links an event sink to the component through a
 * connection-point cookie, and DetachSink breaks that link. The sink keeps a reference back to the
 * hosting control.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxBinEngine31vc7Lib
{

    /// <summary>
    /// The same class identifier appears here and in the base constructor argument. Changing one
    /// without the other leaves them naming different components.
    /// </summary>
    [AxHost.ClsidAttribute("{4be7f233-9091-422c-912f-498869c32a3d}")]
    [DesignTimeVisible(true)]
    public class BinEngineHost : AxHost
    {

        /// <summary>
        /// Only AttachInterfaces assigns this field. It stays null until that succeeds, which is
        /// why every member below checks it before use.
        /// </summary>
        private BinEngine31vc7Lib._DBinEngine31vc7 ocx;

        /// <summary>
        /// Created in CreateSink and handed to the connection point as the object that receives the
        /// component's events.
        /// </summary>
        private AxBinEngine31vc7EventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the event connection made in CreateSink. DetachSink needs it to disconnect.
        /// </summary>
        private ConnectionPointCookie cookie;

        public BinEngineHost() : 
                base("4be7f233-9091-422c-912f-498869c32a3d")
        {
            // Routes AxHost's about-box request to AboutBox below. A request made before ocx is
            // set therefore ends in InvalidActiveXStateException.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into form code. Any
        /// value must be assigned at run time, once the component exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string quelle
        {
            get
            {
                if ((ocx == null))
                {
                    // Each accessor uses this same guard: with no interface yet, it throws, naming
                    // the component-side member and whether a get or a set was attempted.
                    throw new AxHost.InvalidActiveXStateException("quelle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.quelle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("quelle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.quelle = value;
            }
        }

        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Target
        {
            get
            {
                if ((ocx == null))
                {
                    // Error reports from this property say ziel, not Target, so search for ziel
                    // when tracing them.
                    throw new AxHost.InvalidActiveXStateException("ziel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ziel;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ziel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ziel = value;
            }
        }


        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string passwort
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("passwort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.passwort;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("passwort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.passwort = value;
            }
        }

        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string datei
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("datei", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.datei;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("datei", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.datei = value;
            }
        }

        /// <summary>
        /// Values are passed to the component as given. No range check happens on this side.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int rand1
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("rand1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.rand1;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("rand1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.rand1 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int rand2
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("rand2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.rand2;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("rand2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.rand2 = value;
            }
        }
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int passcs
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("passcs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.passcs;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("passcs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.passcs = value;
            }
        }

        /// <summary>
        /// Writable as well as readable, so a caller can overwrite the value the component reports.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int fehler
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("fehler", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.fehler;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("fehler", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.fehler = value;
            }
        }

        /// <summary>
        /// Forwarded unchanged. Which values are accepted is decided by the component alone.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int edsmode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("edsmode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.edsmode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("edsmode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.edsmode = value;
            }
        }

        /// <summary>
        /// Calls the component's own about box. The same method is the delegate registered in the
        /// constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Needs ocx, so it depends on AttachInterfaces having run. If building the sink or the
        /// cookie throws, the exception is discarded and cookie stays null, so no events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxBinEngine31vc7EventMulticaster(this);
                // The cookie ties the sink to the component's event interface named here. The sink
                // must implement that interface for the connection to be made.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(BinEngine31vc7Lib._DBinEngine31vc7Events));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception is discarded here, including the one raised when CreateSink never set
        /// cookie.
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
        /// The cast to the component interface is what makes ocx non-null. If GetOcx or the cast
        /// throws, the exception is swallowed, ocx stays null, and every property then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((BinEngine31vc7Lib._DBinEngine31vc7)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Implements the component's event interface so it can be passed to the connection point. It
    /// keeps the hosting control so events can be tied back to it.
    /// </summary>
    public class AxBinEngine31vc7EventMulticaster : BinEngine31vc7Lib._DBinEngine31vc7Events
    {

        private BinEngineHost parent;

        /// <summary>
        /// Given the owning host in CreateSink, one sink per connection.
        /// </summary>
        public AxBinEngine31vc7EventMulticaster (BinEngineHost parent)
        {
            this.parent = parent;
        }
    }
}
