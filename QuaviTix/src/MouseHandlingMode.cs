
/*
 * Mouse interaction states: idle, dragging rectangles, panning or zooming.
 */
namespace QuaviTix
{ 
    public enum MouseHandlingMode
    {
        None,
        DraggingRectangles,
        Panning,
        Zooming
    }
}
