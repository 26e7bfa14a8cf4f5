/// <summary>
/// Field type for the attached attributes; its getters and setters only copy x and y.
/// </summary>
public class Point
{
    public int x, y;

    public int getX() { int t = x; return t; }
    public void setX(int nX) { x = nX; }
    public int getY() { int t = y; return t; }
    public void setY(int nY) { y = nY; }
}
