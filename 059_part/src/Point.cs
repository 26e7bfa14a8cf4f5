/// <summary>
/// Stores two untyped coordinates in public fields, which the getters and setters read and
/// overwrite directly without any checks.
/// </summary>
public class Point {
public object x;
public object y;

public object getX() 
{
    return this.x;
}
public void setX(object newX) 
{
    this.x = newX;
}
public object getY() 
{
    return this.y;
}
public void setY(object newY) 
{
    this.y = newY;
}
}
