/// <summary>
/// Holds a mutable pair of public integer coordinates with getter and setter methods.
/// </summary>
public class Point
{
    public int x, y;

    public int getX() { return x; }
    public void setX(int nX) { x = nX; }
    public int getY() { return y; }
    public void setY(int nY) { y = nY; }
}
