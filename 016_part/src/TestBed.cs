/// <summary>
/// A public class with no members beyond an empty constructor.
/// </summary>
public class TestBed {
    public TestBed() {
    }
}
