/*
 * xUnit checks cover the alarm-definition table's cell lookup, each wrapper freeing its native
 * object on Dispose, and the engineering-server connection closing through DisConnect and on
 * module unload. Native reads a wrapper's private pointer field, so a test can see it go from
 * non-zero to IntPtr.Zero, and Output captures what a call writes to the console. Each Dispose is
 * called a second time to show that a repeat call throws no exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CrtImplementationDetails;
using Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT;
using Xunit;

public class WrapperTests
{
    static unsafe IntPtr Native(object wrap, string field)
    {
        // The field holds a boxed pointer, which Pointer.Unbox turns back into an address. A wrong
        // field name makes GetField return null, and the test fails.
        object value = wrap.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wrap);
        return (IntPtr)Pointer.Unbox(value);
    }

    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            // Restoring the console in finally means that even when the action throws, later
            // output still goes to the real console.
            Console.SetOut(console);
        }
        return writer.ToString();
    }

    [Fact]
    public void AlarmDefTableReadsCellsByLineAndColumn()
    {
        var table = new CBKEAdptAlarmDefInfo();
        Assert.Equal(0, table.ColumCount);
        table.ListAttrValue.AddRange(new[] { "a0", "a1", "a2", "b0", "b1", "b2" });
        table.Size = 2;
        Assert.Equal(2, table.LineCount);
        // With no attribute names, six values and Size 2 still give 3 columns per line.
        Assert.Equal(3, table.ColumCount);
        Assert.Equal("a0", table.GetValue(0, 0));
        Assert.Equal("a2", table.GetValue(0, 2));
        Assert.Equal("b1", table.GetValue(1, 1));
        Assert.Equal(string.Empty, table.GetValue(2, 0));
        Assert.Equal(string.Empty, table.GetValue(0, -1));
    }

    [Fact]
    public void DocMngWrapReleasesNativeObjectOnDispose()
    {
        var wrap = new CBKEAdptDocMngWrap();
        Assert.NotEqual(IntPtr.Zero, Native(wrap, "m_pclsCBKEAdptDocMng"));
        wrap.Dispose();
        Assert.Equal(IntPtr.Zero, Native(wrap, "m_pclsCBKEAdptDocMng"));
        wrap.Dispose();
    }

    [Fact]
    public void ReaderWrapReleasesNativeReaderOnDisposeAndFinalize()
    {
        var disposed = new CBKEAdptProcessAlarmDefReaderWrap();
        Assert.NotEqual(IntPtr.Zero, Native(disposed, "pclsProcessAlarmReader"));
        disposed.Dispose();
        Assert.Equal(IntPtr.Zero, Native(disposed, "pclsProcessAlarmReader"));
        disposed.Dispose();

        var finalized = new CBKEAdptProcessAlarmDefReaderWrap();
        // Calling Finalize by reflection runs the finalizer now instead of waiting for garbage
        // collection.
        typeof(CBKEAdptProcessAlarmDefReaderWrap).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finalized, null);
        Assert.Equal(IntPtr.Zero, Native(finalized, "pclsProcessAlarmReader"));
    }

    [Fact]
    public void DisConnectClosesTheEngineeringConnection()
    {
        Assert.Contains("engineering-server connection closed", Output(CBKEAdptDocMngWrap.DisConnect));
    }

    [Fact]
    public void ModuleUninitializerRunsHandlersNewestFirstOnUnload()
    {
        new CBKEAdptDocMngWrap().Dispose();
        var order = new List<string>();
        ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => order.Add("older"));
        ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => order.Add("newer"));
        MethodInfo unload = typeof(ModuleUninitializer).GetMethod("SingletonDomainUnload", BindingFlags.NonPublic | BindingFlags.Instance);
        string output = Output(() => unload.Invoke(ModuleUninitializer._ModuleUninitializer, new object[] { null, EventArgs.Empty }));
        // Handlers run newest first, so the one added last is recorded first.
        Assert.Equal(new[] { "newer", "older" }, order);
        Assert.Contains("engineering-server connection closed", output);
    }
}
