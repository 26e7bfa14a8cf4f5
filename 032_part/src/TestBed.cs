/// <summary>
/// Declares no members; TestMain adds and removes fields on one instance at runtime.
/// </summary>
public class TestBed
{
}
