/*
 * Declares a hidden dual COM interface that .NET binds to an existing COM class by its GUID, so
 * calls go through either the vtable or IDispatch using the listed DispIds. It also declares the
 * enum of metric indexes that one of its methods takes. Nothing here keeps state; any call order,
 * such as pairing a lock with the parameterless unlock, is left to the COM object.
 */
namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("95F5AD05-BDD2-48E8-BACF-19D655BDE896")]
    public interface _xnGuiXP
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030000)]
        string xnWhoCreatedMe();
        [DispId(0x60030001)]
        bool xnXPInterfaceActive();
        [DispId(0x60030002)]
        bool xnInitCommonControls();
        /// <summary>
        /// bVertical is optional and defaults to false when omitted; the device context handle and
        /// both colours travel as 32-bit ints.
        /// </summary>
        [DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In, Optional, DefaultParameterValue(false)] bool bVertical);
        [DispId(0x60030004)]
        void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        /// <summary>
        /// The form is passed by reference as IDispatch, so the COM side may replace the caller's
        /// object; lBckColor defaults to -1 and bResize to false.
        /// </summary>
        [DispId(0x60030005)]
        void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
        [DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
        [DispId(0x60030007)]
        void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [DispId(0x60030008)]
        int xnGetFontsDPI();
        [DispId(0x60030009)]
        double xnGetAspectRatio();
        [DispId(0x6003000a)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// dLeft and dTop are in/out, so the caller's values go in and are overwritten on return.
        /// </summary>
        [DispId(0x6003000b)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
        [DispId(0x6003000c)]
        void xnLockWindow([In] int hWnd);
        [DispId(0x6003000d)]
        void xnUnlockWindow();
    }

    /// <summary>
    /// The Windows system metric indexes that xnGetSystemMetrics takes.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
    }
}
