namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Dorlalix.P5.Interop.Drawing;
	using Dorlalix.P5.Interop.Marshalers;

	/// <summary>Реализация интерфейса в виде самостоятельного класса
	/// для обеспечения переопределения при наследовании. Во многих
	/// приложения это не требуется, но использование этих функций позволяет
	/// потомку переопределить любые функции и поменять их поведение,
	/// поскольку все места, в которых происходит использование (например,
	/// обращение к Activator.CreateInstance), будет работать с потомком.
	/// Использование функций этого класса не требует его захардкодить:
	/// Вы можете написать такой код:Dorlalix.P5.Interop.Spider.ID id = null;Type t = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].GetType('Dorlalix.P5.Interop.Spider.DxGlobalIdentityClass',false);id = Activator.CreateInstance(t) as Dorlalix.P5.Interop.Spider.ID;Все возвращаемые значения будут ID, но методы могут быть переопределены в потомках.</summary>
	[ComImport, Guid("ACE45C1F-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DxMapClass : DxMap, IMap
	{
		/// <summary>Functional method</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(140)]
		public virtual extern void Refresh();

		/// <summary>Functional method</summary>
		[DispId(150), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginUpdate();

		/// <summary>Functional method</summary>
		[DispId(160), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndUpdate();

		/// <summary>Functional method</summary>
		[DispId(180), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxBitmap GetBitmap([MarshalAs(UnmanagedType.I4), In] int Width, [In, MarshalAs(UnmanagedType.I4)] int Height, [MarshalAs(UnmanagedType.R8), In] double Dpi);

		/// <summary>Functional method</summary>
		[DispId(190), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageToStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler)), In] Stream Stream, [MarshalAs(UnmanagedType.BStr), In] string Format, [In, MarshalAs(UnmanagedType.I4)] int Width, [In, MarshalAs(UnmanagedType.I4)] int Height, [MarshalAs(UnmanagedType.R8), In] double Dpi);

		/// <summary>Functional method</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] GxGraphics Graphics, [MarshalAs(UnmanagedType.Interface), In] GxRectF Rect);

		/// <summary>Functional method</summary>
		[DispId(210), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] DxMapSerializer Serializer);

		/// <summary>Functional method</summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] DxMapSerializer Serializer);

		/// <summary>Functional method</summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
		public virtual extern void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler))] Stream Stream);

		/// <summary>Functional method</summary>
		[DispId(240), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void LoadFromStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler)), In] Stream Stream);

		/// <summary>Функция для внутреннего использования</summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(290), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr CreateWnd([In] IntPtr ParentWnd, [In, MarshalAs(UnmanagedType.Interface)] GxRect Rect, [MarshalAs(UnmanagedType.R8), In] double Scale);

		/// <summary>Functional method</summary>
		[DispId(300), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool LastDrawRect([MarshalAs(UnmanagedType.Interface), In] GxRectF Rect);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(340), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveXAMLToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.Interface), In] GxRectF Rect, [In, MarshalAs(UnmanagedType.Interface)] GxSizeF Scale = null);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(350), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveXAMLToStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler)), In] Stream Value, [In, MarshalAs(UnmanagedType.Interface)] GxRectF Rect, [In, MarshalAs(UnmanagedType.Interface)] GxSizeF Scale = null);
	}
}
