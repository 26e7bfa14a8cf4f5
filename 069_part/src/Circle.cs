/// <summary>
/// A Figure subtype that adds an integer radius and reports itself as "Circle".
/// </summary>
public class Circle : Figure {
    public int radius;

    public Circle(int x, int y, int radius) : base(x, y) => this.radius = radius;

    public int getRadius() => radius;

    public override string ToString() => "Circle";
}
