/*
 * Declares a managed wrapper for a COM import-filter class, so .NET callers can create it with new
 * and call its members while the runtime forwards each call to the COM object. The class holds no
 * fields and implements two interfaces. Every member is an extern stub marked as
 * runtime-implemented, so none has a managed body. All behaviour, including any order of calls the
 * filter needs, lives in the COM component.
 */
namespace CorelDRAW
{

    /// <summary>
    /// The ImportFilter object represents any object that receives data within an import script. The following methods and
    /// properties are commonly used across all import filters; import filters created in the macro programming environment can
    /// include other properties or methods as required.  The Reset, Finish, and HasDialog method calls are included in every
    /// import script that CorelDRAW creates. The way these methods are implemented is specific to each import filter, based on
    /// its requirements and design. For example, the Finish method can have any return value, or none at all if it is not needed.
    ///  The set of data received by an import filter differs among filter types. For example, one filter can receive data, the
    /// next can receive formatting information, and another can receive no data at all.
    /// ComImport and the Guid make new ImportFilterClass() ask COM for the object registered under
    /// that class identifier, and creation fails with an exception if no such class is registered.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the two implemented interfaces. The DispId values 1 to 4 pick the member that a
    /// late-bound dispatch call invokes, so renumbering them would route those calls elsewhere.
    /// ShowDialog's hWnd is optional with a default of 0, so a caller that omits it passes 0.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("2FBA0050-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ImportFilterClass : global::VGCore.ICorelImportFilter, global::CorelDRAW.ImportFilter
    {
        

        // virtual methods
        /// <summary>
        /// The Reset method initializes the import filter at the beginning of an import operation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The Finish method is applied when the entire import operation is complete. You use this method to finalize the import
        /// operation and return a handle to the finished object or a status for the import operation. This method is required for
        /// all import filters; however, a status value does not have to be returned if it is not needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Finish();
        
        /// <summary>
        /// The HasDialog property is used to determine whether the filter has a settings dialog box.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool HasDialog { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// The ShowDialog method opens a filter settings dialog box in which a user can specify any required settings for the filter.
        /// VBA Syntax
        /// macro.ShowDialog([hWnd])
        /// macro
        /// The name of a valid Macro object.
        /// hWnd
        /// (Long) Sets or returns the window pointer to the filter's settings dialog box.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool ShowDialog([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int hWnd);
    }
}
