/*
 * Declares a hidden dual COM interface, bound by GUID, whose single method takes a BSTR by
 * reference and returns another BSTR.
 */
namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5F6BE04D-46A6-4615-BD00-BC942B9F244F")]
    public interface _xnMD5
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030010)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
