// Stand-in for the product's Dorlalix.P5.Interop.Drawing interop assembly, which is not part of this project:
// the types that the Map declarations name, with no members.
namespace Dorlalix.P5.Interop.Drawing
{
	public interface GxColor { }

	public interface GxImage { }

	public interface GxBitmap { }

	public interface GxGraphics { }

	public interface GxRectF { }

	public interface GxPointF { }

	public interface GxFont { }

	public interface GxPen { }

	public interface GxRect { }

	public interface GxSizeF { }

	public enum GxHatchStyle { }
}
