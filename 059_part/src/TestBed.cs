public partial class TestBed {
/// <summary>
/// Holds any object, boxing value types, and stays null until something assigns it.
/// </summary>
public object att = null;
}
