/// <summary>
/// Empty class used as a lookup target because it declares no fields.
/// </summary>
public class TestBed {
}
