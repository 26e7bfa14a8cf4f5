/// <summary>
/// The field that the added Holder methods and the declared metb0..metb2499 (written by the build) set.
/// </summary>
public partial class TestBed
{
    public int att = 0;
}
