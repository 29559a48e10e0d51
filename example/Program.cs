/*
 * A short caller of the import filter: Reset, HasDialog, ShowDialog with the hWnd given as the
 * first argument (none given: the default), then Finish.
 */
using System;
using System.Runtime.InteropServices;

static class Program
{
    static void Main(string[] args)
    {
        try
        {
            var filter = new CorelDRAW.ImportFilterClass();
            filter.Reset();
            Console.WriteLine("HasDialog: " + filter.HasDialog);
            bool shown = args.Length > 0 ? filter.ShowDialog(int.Parse(args[0])) : filter.ShowDialog();
            Console.WriteLine("ShowDialog: " + shown);
            filter.Finish();
        }
        catch (COMException e)
        {
            Console.WriteLine("COMException: HResult 0x" + e.HResult.ToString("X8"));
        }
    }
}
