/*
 * Declares a creatable COM class for a pie visual, exposing cache reset, data refresh and
 * BeginUpdate/EndUpdate calls that the runtime forwards to the COM object created from the class
 * GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Map {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ACE45C26-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DxMapPieVisualClass : IMapPieVisual, DxMapPieVisual
    {
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResetCache();

        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshData();

        /// <summary>
        /// BeginUpdate and EndUpdate are independent COM calls. Nothing on the managed side tracks
        /// or enforces that each BeginUpdate is followed by an EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(160)]
        public virtual extern void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(170)]
        public virtual extern void EndUpdate();
    }
}
