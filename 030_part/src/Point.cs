public class Point
{
	/// <summary>
	/// Public fields, so the accessors add no checks.
	/// </summary>
	public int x, y;

	public int getX()
	{
		int retV = x;
		return retV;
	}
	
	public int getY()
	{
		int retV = y;
		return retV;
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
