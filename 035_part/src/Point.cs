/// <summary>
/// Mutable integer point whose getters and setters wrap public fields x and y.
/// </summary>
public class Point {
    public int x, y;

    public int getX() { return x; }
    public void setX(int nX) { x = nX; }

    public int getY() { return y; }
    public void setY(int nY) { y = nY; }
}
