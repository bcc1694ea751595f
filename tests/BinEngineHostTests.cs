/*
 * These tests check that BinEngineHost refuses every property and AboutBox with
 * AxHost.InvalidActiveXStateException when no control has been activated, or when the activated
 * object is not a control. They also check that, after ComActivationStub.Activate with a
 * BinEngine31vc7Stub, every property reaches the control and comes back. Members drives both
 * checks through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxBinEngine31vc7Lib;
using BinEngine31vc7Stubs;
using Xunit;

public class BinEngineHostTests
{
    // Each host property and the control member it passes to.
    static readonly string[,] Members =
    {
        { "quelle", "quelle" }, { "Target", "ziel" }, { "passwort", "passwort" }, { "datei", "datei" },
        { "rand1", "rand1" }, { "rand2", "rand2" }, { "passcs", "passcs" }, { "fehler", "fehler" }, { "edsmode", "edsmode" },
    };

    static void AssertRefused(BinEngineHost host)
    {
        for (int i = 0; i < Members.GetLength(0); i++)
        {
            PropertyInfo property = typeof(BinEngineHost).GetProperty(Members[i, 0]);
            AssertRefused(Members[i, 1], "PropertyGet", () => property.GetValue(host));
            // The value only has to fit the property type, since the call is expected to throw
            // before storing anything.
            AssertRefused(Members[i, 1], "PropertySet", () => property.SetValue(host, property.PropertyType == typeof(int) ? (object) 1 : "x"));
        }
        AssertRefused("AboutBox", "Invoke", host.AboutBox);
    }

    // Mono writes the exception as kind:member, e.g. PropertyGet:ziel or Invoke:AboutBox.
    static void AssertRefused(string member, string kind, Action action)
    {
        Exception e = Record.Exception(action);
        // Reflection's GetValue and SetValue wrap the thrown exception, so it is unwrapped here,
        // while direct calls such as host.AboutBox throw it bare.
        if (e is TargetInvocationException)
        {
            e = e.InnerException;
        }
        Assert.IsType<AxHost.InvalidActiveXStateException>(e);
        Assert.Contains(kind + ":" + member, e.ToString());
    }

    [Fact]
    public void HostWithoutControlRefusesEveryMember()
    {
        AssertRefused(new BinEngineHost());
    }

    [Fact]
    public void ActivationWithAnObjectThatIsNoControlLeavesTheHostRefusing()
    {
        var host = new BinEngineHost();
        ComActivationStub.Activate(host, new object());
        AssertRefused(host);
    }

    [Fact]
    public void ActivatedHostPassesEveryPropertyToTheControlAndBack()
    {
        var control = new BinEngine31vc7Stub();
        var host = new BinEngineHost();
        ComActivationStub.Activate(host, control);
        for (int i = 0; i < Members.GetLength(0); i++)
        {
            PropertyInfo hostProperty = typeof(BinEngineHost).GetProperty(Members[i, 0]);
            // Each index gets its own value: rand1 at i=4 gets 14, and Target at i=1 gets
            // "value1". A host property wired to the wrong control member would therefore fail.
            object value = hostProperty.PropertyType == typeof(int) ? (object) (i + 10) : "value" + i;
            hostProperty.SetValue(host, value);
            // This reads the control's own member (ziel for Target), so a value kept only in the
            // host would fail.
            Assert.Equal(value, typeof(BinEngine31vc7Stub).GetProperty(Members[i, 1]).GetValue(control));
            Assert.Equal(value, hostProperty.GetValue(host));
        }
    }

    [Fact]
    public void AboutBoxRequestReachesTheControl()
    {
        var host = new BinEngineHost();
        ComActivationStub.Activate(host, new BinEngine31vc7Stub());
        var output = new StringWriter();
        TextWriter previous = Console.Out;
        Console.SetOut(output);
        try
        {
            host.ShowAboutBox();
        }
        finally
        {
            // This restores the console in finally, so later output is not captured even if
            // ShowAboutBox throws.
            Console.SetOut(previous);
        }
        Assert.Contains("About BinEngine31vc7", output.ToString());
    }
}
