/// <summary>
/// Empty class that the timing test in TestMain grows by adding fields to it at runtime.
/// </summary>
public class TestBed {
}    
