/// <summary>
/// Mutable 2D integer point whose public fields are also reachable through get and set methods.
/// </summary>
public class Point
{
	public int x, y;

	public int getX()
	{
		return x;
	}
	
	public int getY()
	{
		return y;
	}
	
	public void setX(int nX)
	{
		x = nX;
	}
	
	public void setY(int nY)
	{
		y = nY;
	}
}
