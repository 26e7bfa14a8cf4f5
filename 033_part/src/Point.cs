public class Point
{
    public int x;
    public int y;

    /// <summary>
    /// Reads the field through a local, then returns it.
    /// </summary>
    public int getX()
    {
        int a = x;
        return a;
    }

    public void setX(int nX)
    {
        x = nX;
    }

    public int getY()
    {
        int a = y;
        return a;
    }

    public void setY(int nY)
    {
        y = nY;
    }
}
