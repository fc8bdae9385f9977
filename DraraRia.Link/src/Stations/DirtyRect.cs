/*
 * Rectangle of changed pixels in frame coordinates; Area is Width times Height.
 */
namespace DraraRia.Link.Stations;

public readonly record struct DirtyRect(int X, int Y, int Width, int Height)
{
    public int Area => Width * Height;
}
