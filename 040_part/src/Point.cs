/// <summary>
/// Holds a mutable pair of integer coordinates, reachable as public fields or get/set methods,
/// printed as (x,y).
/// </summary>
public class Point {
    public int x;
    public int y;
    public int getX() {
        return x;
    }

    public void setX(int nX) {
        x = nX;
    }
    
    public int getY() {
        return y;
    }

    public void setY(int nY) {
        y = nY;
    }

    public override string ToString() {
        return "(" + x + "," + y + ")";
    }
}
