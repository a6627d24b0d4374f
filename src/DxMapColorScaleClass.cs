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
	[ComImport, Guid("ACE45C33-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DxMapColorScaleClass : DxMapColorScale, IMapColorScale
	{
		/// <summary>Функция для внутреннего использования</summary>
		[DispId(115), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AutoCalculate([MarshalAs(UnmanagedType.Interface), In] IMapLayer Layer, [MarshalAs(UnmanagedType.IUnknown), In] object DataAdapter, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);

		/// <summary>Functional method</summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
		public virtual extern void LoadFromStream([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler)), In] Stream Stream);

		/// <summary>Functional method</summary>
		[DispId(130), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SaveToStream([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler))] Stream Stream);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AutoSetup([MarshalAs(UnmanagedType.Interface), In] IMapLayer Layer, [MarshalAs(UnmanagedType.IUnknown), In] object DataAdapter, [MarshalAs(UnmanagedType.Interface), In] GxColor StartColor, [In, MarshalAs(UnmanagedType.Interface)] GxColor EndColor);

		/// <summary>Функция для внутреннего использования</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
		public virtual extern void AutoSetupEx([MarshalAs(UnmanagedType.Interface), In] IMapLayer Layer, [MarshalAs(UnmanagedType.IUnknown), In] object DataAdapter, [MarshalAs(UnmanagedType.I4), In] int Count, [MarshalAs(UnmanagedType.Interface), In] GxColor StartColor, [MarshalAs(UnmanagedType.Interface), In] GxColor EndColor);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(220), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor get_Exact([MarshalAs(UnmanagedType.I4), In] int Index);

		/// <summary>Функция для внутреннего использования</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(220), SpecialName]
		public virtual extern void set_Exact([MarshalAs(UnmanagedType.I4), In] int Index, [In, MarshalAs(UnmanagedType.Interface)] GxColor Result);

		/// <summary>Функция для внутреннего использования</summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(230)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor get_Less([MarshalAs(UnmanagedType.I4), In] int Index);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(230), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Less([MarshalAs(UnmanagedType.I4), In] int Index, [In, MarshalAs(UnmanagedType.Interface)] GxColor Result);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(240), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor get_Greater([MarshalAs(UnmanagedType.I4), In] int Index);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(240), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Greater([MarshalAs(UnmanagedType.I4), In] int Index, [MarshalAs(UnmanagedType.Interface), In] GxColor Result);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(250), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor get_Color([MarshalAs(UnmanagedType.I4), In] int Index, [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact"), In] MapScaleSettingImpact Impact);

		/// <summary>Функция для внутреннего использования</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(250), SpecialName]
		public virtual extern void set_Color([MarshalAs(UnmanagedType.I4), In] int Index, [ComAliasName("Dorlalix.P5.Interop.Map.MapScaleSettingImpact"), In] MapScaleSettingImpact Impact, [MarshalAs(UnmanagedType.Interface), In] GxColor Result);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(270), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor Apply([MarshalAs(UnmanagedType.R8), In] double Value);

		/// <summary>Функция для внутреннего использования</summary>
		[DispId(280), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GxColor ApplyEx([MarshalAs(UnmanagedType.Struct), In] object Value);
	}
}
