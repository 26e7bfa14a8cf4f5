/// <summary>
/// Circle's base: a figure at (x, y).
/// </summary>
public class Figure {
    public int x;
    public int y;
    public Figure(int x, int y) {
        this.x = x;
        this.y = y;
    }
    public int getX() => x;
    public override string ToString() => "Figure";
}
