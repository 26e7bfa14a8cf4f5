/// <summary>
/// Stores two untyped coordinates in public fields, also reached through unchecked getters and
/// setters; both start null.
/// </summary>
public class Point {
    public object x;
    public object y;
    public object getX() {
        return x;
    }
    public void setX(object nX) {
        x = nX;
    }
    public object getY() {
        return y;
    }
    public void setY(object nY) {
        y = nY;
    }
    public Point() {
    }
}
