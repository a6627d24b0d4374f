namespace Dorlalix.P5.Interop.Map
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>Реализация интерфейса в виде самостоятельного класса
	/// для обеспечения переопределения при наследовании. Во многих
	/// приложения это не требуется, но использование этих функций позволяет
	/// потомку переопределить любые функции и поменять их поведение,
	/// поскольку все места, в которых происходит использование (например,
	/// обращение к Activator.CreateInstance), будет работать с потомком.
	/// Использование функций этого класса не требует его захардкодить:
	/// Вы можете написать такой код:Dorlalix.P5.Interop.Spider.ID id = null;Type t = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].GetType('Dorlalix.P5.Interop.Spider.DxGlobalIdentityClass',false);id = Activator.CreateInstance(t) as Dorlalix.P5.Interop.Spider.ID;Все возвращаемые значения будут ID, но методы могут быть переопределены в потомках.</summary>
	[ComImport, Guid("ACE45C25-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DxMapBarVisualClass : DxMapBarVisual, IMapBarVisual
	{
		/// <summary>Functional method</summary>
		[DispId(130), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetCache();

		/// <summary>Functional method</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(140)]
		public virtual extern void RefreshData();

		/// <summary>Functional method</summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(160)]
		public virtual extern void BeginUpdate();

		/// <summary>Functional method</summary>
		[DispId(170), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndUpdate();
	}
}
