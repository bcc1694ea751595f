/*
 * Runs BinEngineHost with the stand-in control from stubs/: sets the nine properties from the
 * command line (quelle, Target, passwort, datei, rand1, rand2, passcs, fehler, edsmode), prints
 * each value read back through the host and shows the control's About box.
 */
using System;
using AxBinEngine31vc7Lib;
using BinEngine31vc7Stubs;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 9)
        {
            Console.Error.WriteLine("usage: Example.exe quelle ziel passwort datei rand1 rand2 passcs fehler edsmode");
            return 2;
        }
        var host = new BinEngineHost();
        ComActivationStub.Activate(host, new BinEngine31vc7Stub());
        host.quelle = args[0];
        host.Target = args[1];
        host.passwort = args[2];
        host.datei = args[3];
        host.rand1 = int.Parse(args[4]);
        host.rand2 = int.Parse(args[5]);
        host.passcs = int.Parse(args[6]);
        host.fehler = int.Parse(args[7]);
        host.edsmode = int.Parse(args[8]);
        Console.WriteLine("quelle = " + host.quelle);
        Console.WriteLine("Target = " + host.Target);
        Console.WriteLine("passwort = " + host.passwort);
        Console.WriteLine("datei = " + host.datei);
        Console.WriteLine("rand1 = " + host.rand1);
        Console.WriteLine("rand2 = " + host.rand2);
        Console.WriteLine("passcs = " + host.passcs);
        Console.WriteLine("fehler = " + host.fehler);
        Console.WriteLine("edsmode = " + host.edsmode);
        host.AboutBox();
        return 0;
    }
}
