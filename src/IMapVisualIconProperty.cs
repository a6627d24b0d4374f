/*
 * Declares COM interop contracts that let managed code drive an external map component: two
 * property interfaces for map visuals, a map UI component interface, and three enums. The
 * interfaces hold no code. Each accessor and method is marked InternalCall, so the runtime
 * forwards the call to the underlying COM object. Because the types are dual and dispatchable,
 * calls go through the vtable or through IDispatch by DispId. The icon and numeric property
 * interfaces share one DispId layout (100 to 130) and differ only in their value and scale types.
 */
using Dorlalix.P5.Interop.Forms;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map
{
	/// <summary>
	/// The Guid is the interface identifier the runtime uses when casting a COM object to this
	/// type, so changing it makes that cast fail.
	/// </summary>
	[Guid("ACE45C36-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMapVisualIconProperty
	{
		[DispId(100)]
		Dorlalix.P5.Interop.Drawing.GxImage Value
		{
			// The getter marshals the returned COM pointer as an interface, which the runtime
			// wraps so it can be used as a GxImage.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(110)]
		bool Dependent
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
			[param: In]
			set;
		}

		[DispId(120)]
		DxMapIconScale Scale
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// DataAdapter crosses the boundary as a bare IUnknown typed as object, so callers must
		/// cast it to a concrete interface themselves.
		/// </summary>
		[DispId(130)]
		object DataAdapter
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
	}

	/// <summary>
	/// This mirrors the icon property interface, with Value as a double and Scale as a numeric
	/// scale, under the same DispIds 100 through 130.
	/// </summary>
	[Guid("ACE45C30-23ED-4036-9FF0-064D455EFE48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapVisualNumericProperty
	{
		[DispId(100)]
		double Value
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
			[param: In]
			set;
		}

		[DispId(110)]
		bool Dependent
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
			[param: In]
			set;
		}

		[DispId(120)]
		DxMapNumericScale Scale
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(130)]
		object DataAdapter
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
	}

	/// <summary>
	/// Declaration order sets the vtable slots of a ComImport interface, so inserting or reordering
	/// members shifts every later slot and misroutes early-bound calls.
	/// </summary>
	[Guid("ACE4503F-23ED-4036-9FF0-064D455EFE48"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUiMap : IComponent
	{
		/// <summary>
		/// Every member here is FRestricted, which hides it from late-bound scripting clients. Save
		/// and Load exchange state through an MSXML DOM element that the caller supplies.
		/// </summary>
		[DispId(105), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);

		[DispId(106), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);

		[DispId(107), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void AddChild([In, MarshalAs(UnmanagedType.Interface)] IComponent Child);

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(108)]
		void RemoveChild([In, MarshalAs(UnmanagedType.Interface)] IComponent Child);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
		void BindComponents([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeObject ForeObject);

		[DispId(111), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEvent([In] int EventDispId);

		/// <summary>
		/// SetEvent uses DispId 152 while GetEvent uses 111. DispIds need not follow declaration
		/// order, but each must match the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(152)]
		void SetEvent([In] int EventDispId, [MarshalAs(UnmanagedType.BStr), In] string EventName, [In, MarshalAs(UnmanagedType.BStr)] string EventValue);

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(113)]
		void ResolveNames([In, MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);

		/// <summary>
		/// ResolveName returns the matching component as an interface pointer. What it returns for
		/// an unknown name is decided on the COM side.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(114)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComponent ResolveName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(116), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void AfterLoad();

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(118)]
		void FreeConnectionPoint([In] bool DoFreeComponent);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(151), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void BeforeLoad();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(153), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetParent([In, MarshalAs(UnmanagedType.Interface)] IControl Parent);

		[DispId(154), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		void SaveChildList();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(155), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void AfterCreateForm();

		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(156)]
		bool CheckEventAvailable([In] int EventDispId);

		/// <summary>
		/// Both flags are passed by reference in and out, so the COM side can read and overwrite
		/// the caller's Default and Cancel values.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(158)]
		void TestDefault([In, Out] ref bool Default, [Out, In] ref bool Cancel);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(159), MethodImpl(MethodImplOptions.InternalCall)]
		void LockChildsUpdate();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(160), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void UnlockChildsUpdate();

		[DispId(161), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforeFree();

	}

	/// <summary>
	/// Members take the default values 0, 1 and 2 in order. These integers are what cross the COM
	/// boundary, so reordering members changes the value the COM side receives.
	/// </summary>
	[Guid("ACE45C41-23ED-4036-9FF0-064D455EFE48")]
	public enum MapArrowShape
	{
		mlatWire,
		mlatSimple,
		mlatTailed
	}

	/// <summary>
	/// matoHorizontal is 0 and matoRotated is 1, and the COM side reads exactly these values.
	/// </summary>
	[Guid("ACE45C42-23ED-4036-9FF0-064D455EFE48")]
	public enum MapArrowTextDirection
	{
		matoHorizontal,
		matoRotated
	}

	/// <summary>
	/// masmLinear is 0 and masmUniform is 1, so adding a member anywhere but the end renumbers the
	/// ones after it.
	/// </summary>
	[Guid("ACE45C3E-23ED-4036-9FF0-064D455EFE48")]
	public enum MapAutoScaleMode
	{
		masmLinear,
		masmUniform
	}
}
