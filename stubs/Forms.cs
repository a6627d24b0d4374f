// Stand-in for the product's Dorlalix.P5.Interop.Forms interop assembly, which is not part of this project:
// the types that the Map declarations name, with no members (IMapBox and IMapBoxEvents redeclare what they take).
namespace Dorlalix.P5.Interop.Forms
{
	public interface IComponent { }

	public interface IControl { }

	public interface IControlEvents { }

	public interface IEventArgs { }

	public interface IPoint { }

	public interface EventArgs { }

	public interface KeyEventArgs { }

	public interface KeyPressEventArgs { }

	public interface KeyPreviewEventArgs { }

	public interface MouseEventArgs { }

	public interface MouseClickEventArgs { }

	public interface MouseWheelEventArgs { }

	public interface DragEventArgs { }

	public interface BeginDragEventArgs { }

	public enum DragDropEffects { }

	public enum DragDropFormat { }

	public struct tagRECT { }
}
