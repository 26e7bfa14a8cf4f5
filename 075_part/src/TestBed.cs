/// <summary>
/// TestBed starts empty; Point holds public mutable x, y coordinates with accessors.
/// </summary>
public class TestBed {
	
	
	
	
}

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
	
}
