/// <summary>
/// Empty class whose instances receive the fields that test3 adds at runtime.
/// </summary>
public class TestBed
{
	public TestBed()
		
	{

	}
}
