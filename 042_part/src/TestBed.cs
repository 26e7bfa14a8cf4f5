/// <summary>
/// Empty class that the timing test grows by adding fields at runtime.
/// </summary>
public class TestBed {
}
