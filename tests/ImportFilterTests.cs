/*
 * Calls the import filter as a caller writes it, against the COM host's stand-in in stubs/, and
 * reads the stand-in's log to see which calls reached the object.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CorelDRAW;
using VGCore;
using Xunit;

public class ImportFilterTests
{
    [ComImport, Guid("5D7F3C11-6A2B-4E8D-9C40-1B2E3F405162")]
    class UnregisteredClass { }

    /// <summary>
    /// Points the object at a fresh temp file through environment variables and returns that file's
    /// lines; the assertions expect one line per call that reached the object, in call order. The
    /// dialog setting defaults to "0".
    /// </summary>
    static string[] Logged(Action<ImportFilterClass> calls, string dialog = "0")
    {
        string log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("IMPORT_FILTER_LOG", log);
        Environment.SetEnvironmentVariable("IMPORT_FILTER_DIALOG", dialog);
        // Both variables are set before the object is created here, so it sees this run's values.
        calls(new ImportFilterClass());
        return File.ReadAllLines(log);
    }

    [Fact]
    public void ImportRunReachesObjectInOrder()
    {
        Assert.Equal(new[] { "Reset", "Finish" }, Logged(f => { f.Reset(); f.Finish(); }));
    }

    [Fact]
    public void FinishWithoutResetThrows()
    {
        var e = Assert.Throws<COMException>(() => new ImportFilterClass().Finish());
        // 0x8000FFFF is E_UNEXPECTED, expected when Finish comes without a preceding Reset.
        Assert.Equal(unchecked((int)0x8000FFFF), e.HResult);
    }

    [Fact]
    public void DialogFollowsSetting()
    {
        // Both start true, so the false assertions below show the calls really assigned them.
        bool has = true, shown = true;
        // ShowDialog() with no argument logs hWnd 0, the interface's default parameter value.
        Assert.Equal(new[] { "HasDialog", "ShowDialog 0" }, Logged(f => { has = f.HasDialog; shown = f.ShowDialog(); }));
        Assert.False(has);
        Assert.False(shown);
        // With dialog "1" both results turn true and the given hWnd 1234 reaches the object
        // unchanged.
        Assert.Equal(new[] { "HasDialog", "ShowDialog 1234" }, Logged(f => { has = f.HasDialog; shown = f.ShowDialog(1234); }, "1"));
        Assert.True(has);
        Assert.True(shown);
    }

    [Fact]
    public void BothInterfacesReachSameObject()
    {
        // Calls through the base and the derived interface land in one log, so both reach the same
        // object.
        var lines = Logged(f =>
        {
            ((ICorelImportFilter)f).Reset();
            ((ImportFilter)f).ShowDialog(7);
            ((ImportFilter)f).Finish();
        });
        Assert.Equal(new[] { "Reset", "ShowDialog 7", "Finish" }, lines);
    }

    [Fact]
    public void UnregisteredClassThrows()
    {
        // 0x80040154 is REGDB_E_CLASSNOTREG, expected because this GUID has no registered class.
        var e = Assert.Throws<COMException>(() => new UnregisteredClass());
        Assert.Equal(unchecked((int)0x80040154), e.HResult);
    }
}
