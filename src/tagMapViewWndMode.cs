/*
 * Eight view window modes numbered 0 to 7, with mvwmNothing as the zero default.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapViewWndMode
{
    mvwmNothing = 0,
    mvwmDrag = 1,
    mvwmZoomIn = 2,
    mvwmZoomOut = 3,
    mvwmSelection = 4,
    mvwmHilite = 5,
    mvwmZoomShape = 6,
    mvwmObjectDrag = 7
}
