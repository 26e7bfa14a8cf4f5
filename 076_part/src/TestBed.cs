/// <summary>
/// Declares no members, so every static field name that test6e looks up is absent.
/// </summary>
public class TestBed {
}
