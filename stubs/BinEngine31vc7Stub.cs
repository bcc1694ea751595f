/*
 * Stand-in for the BinEngine31vc7 ActiveX control and for COM's activation of it, which this
 * machine (Mono, no Windows COM) doesn't have. BinEngine31vc7Stub keeps each property as it is
 * given and returns it; its AboutBox writes one line to standard output instead of a dialog.
 * ComActivationStub.Activate does what AxHost.CreateHandle does on Windows once the control
 * exists: it stores the control where GetOcx() returns it and calls AttachInterfaces. It never
 * calls CreateSink, since Mono's ConnectionPointCookie is not implemented.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxBinEngine31vc7Lib;
using BinEngine31vc7Lib;

namespace BinEngine31vc7Stubs
{
    public class BinEngine31vc7Stub : _DBinEngine31vc7
    {
        public string quelle { get; set; }
        public string ziel { get; set; }
        public string passwort { get; set; }
        public string datei { get; set; }
        public int rand1 { get; set; }
        public int rand2 { get; set; }
        public int passcs { get; set; }
        public int fehler { get; set; }
        public int edsmode { get; set; }

        public void AboutBox()
        {
            Console.WriteLine("About BinEngine31vc7 (stand-in control from stubs/)");
        }
    }

    public static class ComActivationStub
    {
        public static void Activate(BinEngineHost host, object control)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
        }
    }
}
