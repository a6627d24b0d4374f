/*
 * Wraps a COM map object so managed code can create it and call it through the interfaces it
 * implements. Every member is an extern InternalCall stub with no managed body, so the runtime
 * forwards each call to the unmanaged object and returns its result or failure. Events declared on
 * IUiMapEvents reach .NET handlers through IUiMapEvents_Event. The managed side keeps no state and
 * enforces no call order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Fore;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.MsXml2;

namespace Dorlalix.P5.Interop.Map;

/// <summary>
/// ComImport with the Guid makes new UiMapClass() ask COM to create the object registered under
/// that CLSID, and creation fails if nothing is registered; ClassInterface None generates no class
/// interface, and ComSourceInterfaces connects handlers added through IUiMapEvents_Event to the
/// object's IUiMapEvents connection point.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("ACE450BF-23ED-4036-9FF0-064D455EFE48")]
[ComSourceInterfaces(typeof(IUiMapEvents))]
public class UiMapClass : IUiMap,
    UiMap,
    IUiMapEvents_Event,
    IMapSource
{
    /// <summary>
    /// The element is passed as an interface pointer rather than serialized text, so the COM object
    /// works on the caller's DOM node; Load takes the same kind of element.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(105)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(106)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(107)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void AddChild([In] [MarshalAs(UnmanagedType.Interface)] IComponent Child);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(108)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void RemoveChild([In] [MarshalAs(UnmanagedType.Interface)] IComponent Child);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(110)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void BindComponents([In] [MarshalAs(UnmanagedType.Interface)] IForeObject ForeObject);

    /// <summary>
    /// The marshaler turns the returned BSTR into a managed string and frees it; a null BSTR
    /// arrives as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(111)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetEvent([In] int EventDispId);

    /// <summary>
    /// Both strings are marshaled as BSTRs made for the call; a null string goes across as a null
    /// BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(152)]
    public virtual extern void SetEvent([In] int EventDispId, [In] [MarshalAs(UnmanagedType.BStr)] string EventName, [In] [MarshalAs(UnmanagedType.BStr)] string EventValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(113)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void ResolveNames([In] [MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(114)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IComponent ResolveName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(116)]
    public virtual extern void AfterLoad();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(118)]
    public virtual extern void FreeConnectionPoint([In] bool DoFreeComponent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(151)]
    public virtual extern void BeforeLoad();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(153)]
    public virtual extern void SetParent([In] [MarshalAs(UnmanagedType.Interface)] IControl Parent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(154)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void SaveChildList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(155)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void AfterCreateForm();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(156)]
    public virtual extern bool CheckEventAvailable([In] int EventDispId);

    /// <summary>
    /// Both flags go in with the caller's values, and whatever the COM object writes is copied back
    /// into the same variables.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(158)]
    public virtual extern void TestDefault([In] [Out] ref bool Default, [In] [Out] ref bool Cancel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(159)]
    public virtual extern void LockChildsUpdate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(160)]
    public virtual extern void UnlockChildsUpdate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(161)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void OnBeforeFree();

    /// <summary>
    /// Unlike the other members, it carries no DispId; the returned interface pointer is wrapped as
    /// a DxMap reference, or is null for a null pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern DxMap GetMap();
}
