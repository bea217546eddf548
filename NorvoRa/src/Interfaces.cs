/*
 * Declares the COM interop bindings for an error-monitoring component. These are two enums, the
 * creatable class xnErrorsClass, the dual interface _xnErrors it implements, and xnErrors, the
 * interface that lets managed code write new xnErrors() to get an xnErrorsClass. There is also
 * __xnErrors, the dispatch interface whose OnError the COM object calls back on. Event wiring goes
 * from __xnErrors_Event, through its ComEventInterface attribute, to __xnErrors_EventProvider in
 * the event file. xnErrors___v0 is a wider hidden interface whose four methods keep the same
 * DispIds as _xnErrors and which adds settable properties.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvoRa
{
	/// <summary>
	/// No explicit values are given, so members count 0 to 3 in declaration order; this is the
	/// result of Monitoring and the type of the Action property.
	/// </summary>
	[Guid("33B7AE35-60AA-47AB-9E23-61A536D2BB58")]
	public enum eErrorsManagement
	{
		iErrResume,
		iErrResumeNext,
		iErrAbort,
		iErrAsk
	}

	/// <summary>
	/// ComImport with this Guid makes creation go through COM. ComSourceInterfaces takes a
	/// NUL-separated list ending in a double NUL, naming __xnErrors as the only event source.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("NorvoRa.__xnErrors\u0000\u0000")]
	public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
	{
		/// <summary>
		/// InternalCall extern members have no managed body: the runtime forwards each call to the
		/// matching member of the COM object, and the DispIds equal those on _xnErrors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WhoCreatedMe();

		/// <summary>
		/// objError is passed as an interface pointer and objApp as IDispatch; a C# caller that
		/// omits bCustom sends false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		public virtual extern eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void ClearError();

		/// <summary>
		/// Declared without override, so this is a separate COM method named Finalize, not the
		/// runtime finalizer; it runs only when called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		public virtual extern void Finalize();
	}

	/// <summary>
	/// The parameter list mirrors __xnErrors.OnError, so the sink helper can pass each argument on
	/// unchanged; ComVisible(false) keeps the delegate out of COM exposure.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);

	/// <summary>
	/// Dispatch-only outgoing interface: the COM object calls OnError on every sink advised on its
	/// connection point for this GUID.
	/// </summary>
	[ComImport]
	[Guid("F2ECC9BD-A57F-4B19-8917-A412A882B04A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	public interface __xnErrors
	{
		/// <summary>
		/// PreserveSig keeps the signature as declared, so no failure HRESULT is turned into an
		/// exception on this call.
		/// </summary>
		[PreserveSig]
		[DispId(1)]
		void OnError([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
	}

	/// <summary>
	/// The empty interface carries the ComEventInterface attribute, which pairs the __xnErrors
	/// source with __xnErrors_EventProvider, the class whose add_OnError and remove_OnError do the
	/// connection-point work.
	/// </summary>
	[ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	internal interface __xnErrors_Event
	{
	}

	/// <summary>
	/// xnErrors uses this same GUID, so a cast to either interface reaches the same COM interface.
	/// </summary>
	[ComImport]
	[Guid("7F3936BA-5EBE-47F6-987A-B023E00B710F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface _xnErrors
	{
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();

		[DispId(1610809361)]
		eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

		[DispId(1610809362)]
		void ClearError();

		[DispId(1610809372)]
		void Finalize();
	}

	/// <summary>
	/// The component's coclass interface: new xnErrors() creates an xnErrorsClass.
	/// </summary>
	[ComImport]
	[Guid("7F3936BA-5EBE-47F6-987A-B023E00B710F")]
	[CoClass(typeof(xnErrorsClass))]
	public interface xnErrors : _xnErrors
	{
	}

	/// <summary>
	/// No explicit values, so the members are 0 to 3 in declaration order.
	/// </summary>
	[Guid("A204B7C2-2617-4198-8605-CB397627D516")]
	public enum eErrorsManager
	{
		iErrAutomatic,
		iErrUser,
		iErrCritical,
		iErrOther
	}

	/// <summary>
	/// Each property uses a single DispId for both get and set, so reading and assigning reach the
	/// same dispatch member.
	/// </summary>
	[ComImport]
	[Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface xnErrors___v0
	{
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();

		[DispId(1610809361)]
		eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);

		[DispId(1610809362)]
		void ClearError();

		[DispId(1745027087)]
		string StepName
		{
			[DispId(1745027087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027087)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027086)]
		bool ShowDetails
		{
			[DispId(1745027086)]
			get;
			[DispId(1745027086)]
			[param: In]
			set;
		}

		[DispId(1745027085)]
		string LogFile
		{
			[DispId(1745027085)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027085)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027084)]
		string ExternalTag
		{
			[DispId(1745027084)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027084)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027083)]
		string CustomText
		{
			[DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027083)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027082)]
		eErrorsManagement Action
		{
			[DispId(1745027082)]
			get;
			[DispId(1745027082)]
			[param: In]
			set;
		}

		[DispId(1745027081)]
		int ErrsCount
		{
			[DispId(1745027081)]
			get;
			[DispId(1745027081)]
			[param: In]
			set;
		}

		[DispId(1745027080)]
		int MaxLogLength
		{
			[DispId(1745027080)]
			get;
			[DispId(1745027080)]
			[param: In]
			set;
		}

		[DispId(1745027079)]
		string ErrDescription
		{
			[DispId(1745027079)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027079)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027078)]
		string ErrHelpFile
		{
			[DispId(1745027078)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027078)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027077)]
		string ErrSource
		{
			[DispId(1745027077)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027077)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027076)]
		int ErrHelpContext
		{
			[DispId(1745027076)]
			get;
			[DispId(1745027076)]
			[param: In]
			set;
		}

		[DispId(1745027075)]
		int ErrLastDllError
		{
			[DispId(1745027075)]
			get;
			[DispId(1745027075)]
			[param: In]
			set;
		}

		[DispId(1745027074)]
		int ErrNumber
		{
			[DispId(1745027074)]
			get;
			[DispId(1745027074)]
			[param: In]
			set;
		}

		[DispId(1745027073)]
		int ErrLine
		{
			[DispId(1745027073)]
			get;
			[DispId(1745027073)]
			[param: In]
			set;
		}

		[DispId(1745027072)]
		bool NeverAsk
		{
			[DispId(1745027072)]
			get;
			[DispId(1745027072)]
			[param: In]
			set;
		}

		/// <summary>
		/// This DispId matches Finalize on _xnErrors and xnErrorsClass.
		/// </summary>
		[DispId(1610809372)]
		void Finalize();
	}
}
